/*
 * Keeps a small flight database in five parallel text files, one per field (number, route, type,
 * station, price), where line N of every file belongs to record N, and runs it from a console
 * menu. Main sets the file names and line width, then ProcCheckFiles checks that the files agree
 * in length. A loop then reads commands to add, edit, delete, list or search records by type.
 * Every command reopens the files by name through the shared static fields, and add, edit and
 * delete each change the same line position in the field files so the records stay aligned. The
 * record count is the number file's line count, and leaving the menu can write a text report.
 */
using System;
using System.IO;

namespace c
{
    #region БЕЗ ТЕМПЛЕЙТОВ

    /// <summary>
    /// All state lives in static fields, so every method sees the file names and line width that
    /// Main assigns before anything else runs.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Report file, written over by ProcCreateReport when the user asks for a report on exit.
        /// </summary>
        public static string NameFileReport = "";
        /// <summary>
        /// Each of these five paths names one field file. The number file also serves as the index:
        /// its line count is the record count, and searching its lines gives a record's position.
        /// </summary>
        public static string NameFileNumber = "";
        public static string NameFileMarshut = "";
        public static string NameFileType = "";
        public static string NameFileStancia = "";
        public static string NameFilePrice = "";
        /// <summary>
        /// Last menu input and the answer to the report question, each read right after Main sets
        /// it.
        /// </summary>
        public static string Command = "";
        public static string Answer = "";
        /// <summary>
        /// Total width in columns of each separator drawn by ProcWriteLine, indent included; Main
        /// sets it to 125.
        /// </summary>
        public static int LengthLineProgram;

        /// <summary>
        /// Decides whether the stored files can be reused: all five must exist and have the same
        /// number of lines. Otherwise all five are emptied, and created if absent, so the program
        /// starts with no records. Example: counts 3,3,3,2,3 fail the comparison with the first
        /// count, and all data is cleared.
        /// </summary>
        public static void ProcCheckFiles()
        {
            StreamReader fNum, fType, fMarshut, fStancia, fPrice;
            string strFills = "";
            bool IsErrorBaseData = false;
            int[] NumberStrFill = new int[5];
            if (File.Exists(NameFileNumber) && File.Exists(NameFileMarshut) && File.Exists(NameFileType) && File.Exists(NameFileStancia) && File.Exists(NameFilePrice))
            {
                fNum = new StreamReader(NameFileNumber);
                fType = new StreamReader(NameFileType);
                fMarshut = new StreamReader(NameFileMarshut);
                fStancia = new StreamReader(NameFileStancia);
                fPrice = new StreamReader(NameFilePrice);
                for (int i = 0; i <= 4; i++)
                {
                    NumberStrFill[i] = 0;
                }
                // Each loop only counts lines; the text it reads is thrown away.
                while (!fNum.EndOfStream)
                {
                    strFills = fNum.ReadLine();
                    NumberStrFill[0] += 1;
                }
                while (!fType.EndOfStream)
                {
                    strFills = fType.ReadLine();
                    NumberStrFill[1] += 1;
                }
                while (!fMarshut.EndOfStream)
                {
                    strFills = fMarshut.ReadLine();
                    NumberStrFill[2] += 1;
                }
                while (!fStancia.EndOfStream)
                {
                    strFills = fStancia.ReadLine();
                    NumberStrFill[3] += 1;
                }
                while (!fPrice.EndOfStream)
                {
                    strFills = fPrice.ReadLine();
                    NumberStrFill[4] += 1;
                }
                // Compares every count with the number file's. Index 0 compares with itself, and
                // the first mismatch is enough to reject the data.
                for (int i = 0; i <= 4; i++)
                {
                    if (NumberStrFill[0] != NumberStrFill[i])
                    {
                        IsErrorBaseData = true;
                        break;
                    }
                }
                fNum.Close();
                fType.Close();
                fMarshut.Close();
                fStancia.Close();
                fPrice.Close();
            }
            else
            {
                IsErrorBaseData = true;
            }
            Console.WriteLine("ПОВІДОМЛЕННЯ!");
            if (IsErrorBaseData == true)
            {
                // Truncating with an empty string also creates any missing file, so later readers
                // can open all five names.
                File.WriteAllText(NameFileNumber, "");
                File.WriteAllText(NameFileType, "");
                File.WriteAllText(NameFileMarshut, "");
                File.WriteAllText(NameFileStancia, "");
                File.WriteAllText(NameFilePrice, "");
                Console.WriteLine("    " + "Файли БД не були знайдені (чи була нецілісність даних) і створююється нова БД");
            }
            else
            {
                Console.WriteLine("    " + "БД була перевірена і відкрита!");
            }
        }

        /// <summary>
        /// Builds the indent as four spaces per level: 3 gives 12 spaces, and 0 or a negative count
        /// gives an empty string.
        /// </summary>
        public static string FuncWriteTab(int CountTab)
        {
            string strTabSing = "";
            for (int iWrTab = 1; iWrTab <= CountTab; iWrTab++)
            {
                strTabSing += "    ";
            }
            return strTabSing;
        }

        /// <summary>
        /// Prints a blank line, the indent, symbols up to column LengthLine, and then two line
        /// breaks. The loop starts just past the indent width, so with CountTab 3 and LengthLine
        /// 125 it prints 113 symbols, filling columns 13 to 125. An indent wider than LengthLine
        /// prints no symbols.
        /// </summary>
        public static void ProcWriteLine(int CountTab, int LengthLine, char SymbolLine)
        {
            Console.WriteLine();
            Console.Write(FuncWriteTab(CountTab));
            for (int i = CountTab * 4 + 1; i <= LengthLine; i++)
            {
                Console.Write(SymbolLine);
            }
            Console.WriteLine();
            Console.WriteLine();
        }

        /// <summary>
        /// Guard for adding a record. It returns true only when Number matches no line of the
        /// number file exactly (case and spaces count). When the number already exists, it prints a
        /// framed warning at the given indent and returns false.
        /// </summary>
        public static bool FuncCheckCommandOne(int CountTab, string Number)
        {
            bool Result = false;
            string strIdentity = "";
            StreamReader fNum = new StreamReader(NameFileNumber);
            bool flag = true;
            while (!fNum.EndOfStream)
            {
                strIdentity = fNum.ReadLine();
                if (strIdentity == Number)
                {
                    // On a match the reader is closed here, and flag tells the code after the loop
                    // that this has already happened.
                    fNum.Close();
                    ProcWriteLine(CountTab, LengthLineProgram, '!');
                    Console.WriteLine(FuncWriteTab(CountTab) + "Цей номер авіарейсу існує у БД, долучення даних неможливе, операцію скасовано!");
                    ProcWriteLine(CountTab, LengthLineProgram, '!');
                    Result = false;
                    flag = false;
                    break;
                }
            }
            if (flag == true)
            {
                fNum.Close();
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// Mirror of the add guard, used by edit and delete: true when Number equals some line of
        /// the number file, otherwise a framed warning is printed and false returned.
        /// </summary>
        public static bool FuncCheckCommandTwoThree(int CountTab, string Number)
        {
            bool Result = false;
            string strIdentity = "";
            StreamReader fNum = new StreamReader(NameFileNumber);
            bool flag = true;
            while (!fNum.EndOfStream)
            {
                strIdentity = fNum.ReadLine();
                if (strIdentity == Number)
                {
                    fNum.Close();
                    Result = true;
                    flag = false;
                    break;
                }
            }
            if (flag == true)
            {
                fNum.Close();
                ProcWriteLine(CountTab, LengthLineProgram, '!');
                Console.WriteLine(FuncWriteTab(CountTab) + "Цей номер авіарейсу не знайдено у БД, дії з даними неможливі, операцію скасовано!");
                ProcWriteLine(CountTab, LengthLineProgram, '!');
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Returns the record count as the number of lines in the number file. It rescans the file
        /// on every call, and callers compare the result with 0 to block commands on an empty
        /// database.
        /// </summary>
        public static int FuncCheckVoidBaseData()
        {
            string strOut = "";
            int NumberStrings = 0;
            StreamReader fReader = new StreamReader(NameFileNumber);
            while (!fReader.EndOfStream)
            {
                strOut = fReader.ReadLine();
                NumberStrings += 1;
            }
            fReader.Close();
            return NumberStrings;
        }

        /// <summary>
        /// Every value, an empty one too, goes on a line of its own at the end of the file, so
        /// the five files keep the same number of lines.
        /// </summary>
        public static void ProcAppendDataInEndFile(string NameFile, string AppendValue)
        {
            // Opening with append set to true creates the file if needed and writes after its
            // existing content.
            StreamWriter fAppData = new StreamWriter(NameFile, true);
            fAppData.WriteLine(AppendValue);
            fAppData.Close();
        }

        /// <summary>
        /// Removes the 1-based line SaveLine by copying the other lines to tempdata.txt in the
        /// working directory and then writing them back. A SaveLine outside the file copies
        /// everything unchanged. Empty lines are copied back as empty lines.
        /// </summary>
        public static void ProcDeleteDataInFile(string NameFile, int SaveLine)
        {
            StreamReader fRead;
            StreamReader fWrite;
            string strTemp = "";
            // The temp file is emptied first because each kept line is appended to it; anything
            // left over would otherwise be copied into NameFile.
            File.WriteAllText("tempdata.txt", "");
            fRead = new StreamReader(NameFile);
            int CountLines = 0;
            while (!fRead.EndOfStream)
            {
                CountLines += 1;
                strTemp = fRead.ReadLine();
                // Lines are counted from 1, so SaveLine 2 on a file holding a, b, c leaves a, c.
                if (CountLines != SaveLine)
                    ProcAppendDataInEndFile("tempdata.txt", strTemp);
            }
            // The reader has to be closed before the same file is truncated and rewritten below.
            fRead.Close();
            File.WriteAllText(NameFile, "");
            fWrite = new StreamReader("tempdata.txt");
            while (!fWrite.EndOfStream)
            {
                strTemp = fWrite.ReadLine();
                ProcAppendDataInEndFile(NameFile, strTemp);
            }
            fWrite.Close();
            // The temp file has a fixed name that ProcEditDataInFile also uses, so only one of
            // them can be running at a time; it is removed once the copy back is done.
            File.Delete("tempdata.txt");
        }

        /// <summary>
        /// Replaces the 1-based line SaveLine with NewValue, using the same temp-file copy as the
        /// delete. An empty NewValue leaves that line empty.
        /// </summary>
        public static void ProcEditDataInFile(string NameFile, int SaveLine, string NewValue)
        {
            StreamReader fRead;
            StreamReader fWrite;
            string strTemp = "";
            File.WriteAllText("tempdata.txt", "");
            fRead = new StreamReader(NameFile);
            int CountLines = 0;
            while (!fRead.EndOfStream)
            {
                CountLines += 1;
                strTemp = fRead.ReadLine();
                // Example: SaveLine 2 with NewValue x on a, b, c gives a, x, c. A SaveLine past
                // the end changes nothing and adds no line.
                if (CountLines != SaveLine)
                    ProcAppendDataInEndFile("tempdata.txt", strTemp);
                else
                    ProcAppendDataInEndFile("tempdata.txt", NewValue);
            }
            fRead.Close();
            // Truncate first, then append each temp line back, so the file ends up holding exactly
            // the lines that were written to the temp file.
            File.WriteAllText(NameFile, "");
            fWrite = new StreamReader("tempdata.txt");
            while (!fWrite.EndOfStream)
            {
                strTemp = fWrite.ReadLine();
                ProcAppendDataInEndFile(NameFile, strTemp);
            }
            fWrite.Close();
            File.Delete("tempdata.txt");
        }

        /// <summary>
        /// Prints "Message: value" for line SaveLine of NameFile, or nothing when that line is
        /// empty or missing, so blank fields are left out of listings. Each call reopens the file
        /// and scans it from the start.
        /// </summary>
        public static void ProcOutputDataInFile(string Message, int CountTab, string NameFile, int SaveLine)
        {
            bool flag = true;
            string strOut = "";
            StreamReader fReader = new StreamReader(NameFile);
            int CountLines = 0;
            while (!fReader.EndOfStream)
            {
                CountLines += 1;
                strOut = fReader.ReadLine();
                if ((SaveLine == CountLines) && (flag == true) && (strOut != ""))
                {
                    fReader.Close();
                    Console.WriteLine(FuncWriteTab(CountTab) + Message + ": " + strOut);
                    break;
                }
            }
            fReader.Close();
        }

        /// <summary>
        /// Asks for the flight number first and stops if it is already stored. Otherwise it reads
        /// the other four fields and appends one line to each of the five files.
        /// </summary>
        public static void ProcCommandOne(int CountTab)
        {
            string strNumber, strMarshut, strType, strStancia, strPrice;
            ProcWriteLine(CountTab, LengthLineProgram, '+');
            Console.WriteLine(FuncWriteTab(CountTab) + "ДОЛУЧЕННЯ ЗАПИСУ");
            Console.Write(FuncWriteTab(CountTab + 1) + "введіть номер авіарейсу: ");
            strNumber = Console.ReadLine();
            if (FuncCheckCommandOne(CountTab + 2, strNumber))
            {
                Console.Write(FuncWriteTab(CountTab + 1) + "введіть маршут: ");
                strMarshut = Console.ReadLine();
                Console.Write(FuncWriteTab(CountTab + 1) + "введіть тип: ");
                strType = Console.ReadLine();
                Console.Write(FuncWriteTab(CountTab + 1) + "введіть станцію: ");
                strStancia = Console.ReadLine();
                Console.Write(FuncWriteTab(CountTab + 1) + "введіть ціну квитка: ");
                strPrice = Console.ReadLine();
                // Each of the five appends adds one line, so the files stay the same length; an
                // empty answer still takes up a line.
                ProcAppendDataInEndFile(NameFileMarshut, strMarshut);
                ProcAppendDataInEndFile(NameFileType, strType);
                ProcAppendDataInEndFile(NameFileStancia, strStancia);
                ProcAppendDataInEndFile(NameFilePrice, strPrice);
                ProcAppendDataInEndFile(NameFileNumber, strNumber);
            }
            ProcWriteLine(CountTab, LengthLineProgram, '+');
        }

        /// <summary>
        /// Finds the record's position as the first number-file line equal to the input, then
        /// rewrites that line in the route, type, station and price files. The number file is left
        /// untouched, so a record's number cannot change.
        /// </summary>
        public static void ProcCommandTwo(int CountTab)
        {
            string strNumber, strMarshut, strType, strStancia, strPrice, strTemp;
            ProcWriteLine(CountTab, LengthLineProgram, '@');
            Console.WriteLine(FuncWriteTab(CountTab) + "РЕДАГУВАННЯ ЗАПИСУ");
            Console.Write(FuncWriteTab(CountTab + 1) + "введіть номер авіарейсу (його не можна редагувати): ");
            strNumber = Console.ReadLine();
            if (FuncCheckCommandTwoThree(CountTab + 2, strNumber))
            {
                int CountLine = 0;
                StreamReader fCheckNumber = new StreamReader(NameFileNumber);
                while (!fCheckNumber.EndOfStream)
                {
                    CountLine += 1;
                    strTemp = fCheckNumber.ReadLine();
                    if (strNumber == strTemp)
                    {
                        // The reader is closed before the prompts and rewrites, and the loop stops
                        // at the first match.
                        fCheckNumber.Close();
                        Console.Write(FuncWriteTab(CountTab + 1) + "введіть маршут: ");
                        strMarshut = Console.ReadLine();
                        Console.Write(FuncWriteTab(CountTab + 1) + "введіть тип: ");
                        strType = Console.ReadLine();
                        Console.Write(FuncWriteTab(CountTab + 1) + "введіть станцію: ");
                        strStancia = Console.ReadLine();
                        Console.Write(FuncWriteTab(CountTab + 1) + "введіть ціну квитка: ");
                        strPrice = Console.ReadLine();
                        ProcEditDataInFile(NameFileMarshut, CountLine, strMarshut);
                        ProcEditDataInFile(NameFileType, CountLine, strType);
                        ProcEditDataInFile(NameFileStancia, CountLine, strStancia);
                        ProcEditDataInFile(NameFilePrice, CountLine, strPrice);
                        break;
                    }
                }
            }
            ProcWriteLine(CountTab, LengthLineProgram, '@');
        }

        /// <summary>
        /// Deletes the first record whose number matches by removing that line position from all
        /// five files, so each later record moves up by one in every file and stays aligned.
        /// </summary>
        public static void ProcCommandThree(int CountTab)
        {
            string strNumber, strTemp;
            ProcWriteLine(CountTab, LengthLineProgram, '-');
            Console.WriteLine(FuncWriteTab(CountTab) + "ВИДАЛЕННЯ ЗАПИСУ");
            Console.Write(FuncWriteTab(CountTab + 1) + "введіть номер авіарейсу: ");
            strNumber = Console.ReadLine();
            if (FuncCheckCommandTwoThree(CountTab + 2, strNumber))
            {
                int CountLine = 0;
                StreamReader fCheckNumber = new StreamReader(NameFileNumber);
                while (!fCheckNumber.EndOfStream)
                {
                    CountLine += 1;
                    strTemp = fCheckNumber.ReadLine();
                    if (strNumber == strTemp)
                    {
                        // The number reader must be closed here because ProcDeleteDataInFile
                        // rewrites the number file first.
                        fCheckNumber.Close();
                        ProcDeleteDataInFile(NameFileNumber, CountLine);
                        ProcDeleteDataInFile(NameFileMarshut, CountLine);
                        ProcDeleteDataInFile(NameFilePrice, CountLine);
                        ProcDeleteDataInFile(NameFileStancia, CountLine);
                        ProcDeleteDataInFile(NameFileType, CountLine);
                        break;
                    }
                }
            }
            ProcWriteLine(CountTab, LengthLineProgram, '-');
        }

        /// <summary>
        /// Lists records 1 up to the number-file count. Each field is printed by
        /// ProcOutputDataInFile, which rescans its file, so every record costs five full file
        /// scans.
        /// </summary>
        public static void ProcCommandFour(int CountTab)
        {
            ProcWriteLine(CountTab, LengthLineProgram, '=');
            Console.WriteLine(FuncWriteTab(CountTab) + "ВИВІД ЗАПИСІВ");
            int strQuant = 0;
            int LineCh = FuncCheckVoidBaseData();
            while (strQuant < LineCh)
            {
                strQuant += 1;
                ProcWriteLine(CountTab + 1, LengthLineProgram, '*');
                // Record numbers are line positions, so they shift down after a delete.
                Console.WriteLine(FuncWriteTab(CountTab + 1) + "запис №" + strQuant + ":");
                ProcOutputDataInFile("номер авіарейсу", CountTab + 2, NameFileNumber, strQuant);
                ProcOutputDataInFile("маршут", CountTab + 2, NameFileMarshut, strQuant);
                ProcOutputDataInFile("тип літака", CountTab + 2, NameFileType, strQuant);
                ProcOutputDataInFile("ціна квитка", CountTab + 2, NameFilePrice, strQuant);
                ProcOutputDataInFile("станція", CountTab + 2, NameFileStancia, strQuant);
                ProcWriteLine(CountTab + 1, LengthLineProgram, '*');
            }
            ProcWriteLine(CountTab, LengthLineProgram, '=');
        }

        /// <summary>
        /// Scans the type file for lines that exactly equal the input and prints the whole record
        /// at each matching position. If nothing matches, flag stays true and a not-found message
        /// is shown instead.
        /// </summary>
        public static void ProcCommandFive(int CountTab)
        {
            string strType, strTemp;
            StreamReader fCheckType;
            ProcWriteLine(CountTab, LengthLineProgram, '?');
            Console.WriteLine(FuncWriteTab(CountTab) + "ПОШУК ЗАПИСІВ ЗА ТИПОМ ЛІТАКА");
            Console.Write(FuncWriteTab(CountTab + 1) + "введіть тип: ");
            strType = Console.ReadLine();
            int CountLine;
            bool flag = true;
            CountLine = 0;
            fCheckType = new StreamReader(NameFileType);
            while (!fCheckType.EndOfStream)
            {
                CountLine += 1;
                strTemp = fCheckType.ReadLine();
                // Every matching record is printed, unlike edit and delete, which stop at the
                // first match.
                if (strType == strTemp)
                {
                    ProcWriteLine(CountTab + 2, LengthLineProgram, '*');
                    Console.WriteLine(FuncWriteTab(CountTab + 2) + "запис №" + CountLine + ":");
                    ProcOutputDataInFile("номер авіарейсу", CountTab + 3, NameFileNumber, CountLine);
                    ProcOutputDataInFile("маршут", CountTab + 3, NameFileMarshut, CountLine);
                    ProcOutputDataInFile("тип літака", CountTab + 3, NameFileType, CountLine);
                    ProcOutputDataInFile("ціна квитка", CountTab + 3, NameFilePrice, CountLine);
                    ProcOutputDataInFile("станція", CountTab + 3, NameFileStancia, CountLine);
                    ProcWriteLine(CountTab + 2, LengthLineProgram, '*');
                    flag = false;
                }
            }
            fCheckType.Close();
            if (flag)
            {
                Console.WriteLine(FuncWriteTab(CountTab + 2) + "дані для такого типу літака не знайдені");
            }
            ProcWriteLine(CountTab, LengthLineProgram, '?');
        }

        /// <summary>
        /// Accepts only the exact strings "0" to "5". Input such as " 1" or "01" fails and prints
        /// an error at the given indent.
        /// </summary>
        public static bool FuncCheckInputCommand(int CountTab, string Command)
        {
            bool Result = false;
            bool flag = true;
            for (int i = 0; i <= 5; i++)
            {
                if (Command == i.ToString())
                {
                    Result = true;
                    flag = false;
                    break;
                }
            }
            if (flag == true)
            {
                Result = false;
                Console.WriteLine(FuncWriteTab(CountTab) + "команда введена неправильно!");
            }
            return Result;
        }

        /// <summary>
        /// Writes every record to the report file, replacing its content, by reading one line from
        /// each field file in step, as many times as the number file has lines. Fields appear in
        /// the order route, number, price, station, type, with a blank line after each record.
        /// </summary>
        public static void ProcCreateReport()
        {
            StreamWriter fReportOut;
            StreamReader fMarshut, fNumber, fPrice, fStation, fType;
            string strMarshut = "", strNumber = "", strStation = "", strType = "", strPrice = "";
            fReportOut = new StreamWriter(NameFileReport, false);
            int CountLine;
            int LineCh = FuncCheckVoidBaseData();
            fMarshut = new StreamReader(NameFileMarshut);
            fNumber = new StreamReader(NameFileNumber);
            fPrice = new StreamReader(NameFilePrice);
            fStation = new StreamReader(NameFileStancia);
            fType = new StreamReader(NameFileType);
            CountLine = 0;
            while (CountLine < LineCh)
            {
                CountLine += 1;
                strMarshut = fMarshut.ReadLine();
                strNumber = fNumber.ReadLine();
                strPrice = fPrice.ReadLine();
                strStation = fStation.ReadLine();
                strType = fType.ReadLine();
                fReportOut.WriteLine("запис №" + CountLine + ":");
                fReportOut.WriteLine("    " + "маршут: " + strMarshut);
                fReportOut.WriteLine("    " + "номер авіарейсу: " + strNumber);
                fReportOut.WriteLine("    " + "ціна квитка: " + strPrice);
                fReportOut.WriteLine("    " + "станція: " + strStation);
                fReportOut.WriteLine("    " + "тип літака: " + strType);
                fReportOut.WriteLine();
            }
            fMarshut.Close();
            fNumber.Close();
            fPrice.Close();
            fStation.Close();
            fType.Close();
            fReportOut.Close();
        }

        /// <summary>
        /// File names and line width must be set before ProcCheckFiles, since every other method
        /// reads them; the menu then repeats until 0 is chosen.
        /// </summary>
        public static void Main()
        {
            NameFileReport = "звіт.txt";
            NameFileNumber = "номер авіарейсу.txt ";
            NameFileMarshut = "маршрут.txt ";
            NameFileType = "тип літака.txt ";
            NameFileStancia = "станція.txt ";
            NameFilePrice = "ціна квітка.txt ";
            LengthLineProgram = 125;
            ProcCheckFiles();
            ProcWriteLine(0, LengthLineProgram, '`');
            while (true)
            {
                Console.WriteLine("МЕНЮ:");
                Console.WriteLine("    " + "1 - долучити запис");
                Console.WriteLine("    " + "2 - редагувати запис");
                Console.WriteLine("    " + "3 - видалити запис");
                Console.WriteLine("    " + "4 - вивести записи");
                Console.WriteLine("    " + "5 - вивести літаки за вказаним типом");
                Console.WriteLine("    " + "0 - вихід з програми");
                // The count shown is rescanned from the number file each time the menu is drawn.
                Console.WriteLine(FuncWriteTab(3) + "кількість записів у БД: " + FuncCheckVoidBaseData());
                Console.Write("        " + "ваш вибір: ");
                Command = Console.ReadLine();
                // Invalid input only prints an error, after which the separator and the menu
                // repeat.
                if (FuncCheckInputCommand(3, Command))
                {
                    if (Command == "1")
                    {
                        // Adding is always allowed. Commands 2 to 5 below also need at least one
                        // record, and with a count of 0 they fall through to the final else
                        // message.
                        ProcCommandOne(3);
                    }
                    else if ((Command == "2") && (FuncCheckVoidBaseData() > 0))
                    {
                        ProcCommandTwo(3);
                    }
                    else if ((Command == "3") && (FuncCheckVoidBaseData() > 0))
                    {
                        ProcCommandThree(3);
                    }
                    else if ((Command == "4") && (FuncCheckVoidBaseData() > 0))
                    {
                        ProcCommandFour(3);
                    }
                    else if ((Command == "5") && (FuncCheckVoidBaseData() > 0))
                    {
                        ProcCommandFive(3);
                    }
                    else if (Command == "0")
                    {
                        Console.WriteLine(FuncWriteTab(3) + "ВИХІД З ПРОГРАМИ");
                        Console.WriteLine(FuncWriteTab(4) + "Не видаляйте файли для повторного перезапуску");
                        // Only the exact answer "+" writes the report; any other answer just
                        // exits.
                        Console.Write(FuncWriteTab(4) + "Бажаєте створити звіт? (\"+\" - так): ");
                        Answer = Console.ReadLine();
                        if (Answer == "+")
                        {
                            ProcCreateReport();
                            Console.WriteLine(FuncWriteTab(5) + "Назва файлу: \"" + NameFileReport + "\"");
                        }
                        // Breaking out skips the separator inside the loop; one is drawn after it,
                        // then ReadKey keeps the console open until a key is pressed.
                        break;
                    }
                    else
                    {
                        Console.WriteLine(FuncWriteTab(3) + "для цієї комнади потрібен хочаб 1 запис у БД, долучіть запис");
                    }
                }
                ProcWriteLine(0, LengthLineProgram, '`');
            }
            ProcWriteLine(0, LengthLineProgram, '`');
            Console.ReadKey();
        }
    }

    #endregion
}
