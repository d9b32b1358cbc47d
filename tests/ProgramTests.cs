/*
 * xUnit tests for Program's flat-file flight database, in which a record is the line at the same
 * index in five files: number, route, type, station and price. Each test gets its own empty temp
 * folder as the current directory, and Program's static file paths point into it. Run feeds typed
 * answers through the console and captures what is printed. Seed writes records across the five
 * files, and AssertBase compares all five files line by line with the expected records.
 */
using System;
using System.IO;
using c;
using Xunit;

// The tests share Program's static fields, the console and the current directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProgramTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own random folder and
    /// starts with no database files.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string previousDirectory = Directory.GetCurrentDirectory();

    public ProgramTests()
    {
        Directory.CreateDirectory(folder);
        Directory.SetCurrentDirectory(folder);
        // Redirecting these statics keeps every procedure reading and writing inside the temp
        // folder. The file names are used exactly as given, trailing spaces included.
        Program.NameFileNumber = Path.Combine(folder, "номер авіарейсу.txt ");
        Program.NameFileMarshut = Path.Combine(folder, "маршрут.txt ");
        Program.NameFileType = Path.Combine(folder, "тип літака.txt ");
        Program.NameFileStancia = Path.Combine(folder, "станція.txt ");
        Program.NameFilePrice = Path.Combine(folder, "ціна квітка.txt ");
        Program.NameFileReport = Path.Combine(folder, "звіт.txt");
        Program.LengthLineProgram = 125;
    }

    public void Dispose()
    {
        // The old current directory is restored before the recursive delete, so the folder is no
        // longer current when it is removed with everything the test wrote.
        Directory.SetCurrentDirectory(previousDirectory);
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// Each input string answers one ReadLine. The strings are joined with "\n" and a final newline
    /// is added, so Run(a, "PS202") supplies "PS202\n" and the last answer is a complete line too.
    /// </summary>
    static string Run(Action action, params string[] input)
    {
        var output = new StringWriter();
        var stdin = Console.In;
        var stdout = Console.Out;
        Console.SetIn(new StringReader(string.Join("\n", input) + "\n"));
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            // Restoring in finally puts the real console back even when the action throws, for
            // example when an assertion inside it fails.
            Console.SetIn(stdin);
            Console.SetOut(stdout);
        }
        return output.ToString();
    }

    /// <summary>
    /// The order here is the field index used by Seed, AssertBase and the record arrays: 0 number,
    /// 1 route, 2 type, 3 station, 4 price.
    /// </summary>
    static string[] Fields => new[] { Program.NameFileNumber, Program.NameFileMarshut, Program.NameFileType, Program.NameFileStancia, Program.NameFilePrice };

    // Writes one line per record to each of the five files: number, route, type, station, price.
    static void Seed(params string[][] records)
    {
        for (int field = 0; field < 5; field++)
        {
            File.WriteAllLines(Fields[field], Array.ConvertAll(records, record => record[field]));
        }
    }

    /// <summary>
    /// With no records it expects every file to be empty, since ReadAllLines of an empty file gives
    /// an empty array.
    /// </summary>
    static void AssertBase(params string[][] records)
    {
        for (int field = 0; field < 5; field++)
        {
            Assert.Equal(Array.ConvertAll(records, record => record[field]), File.ReadAllLines(Fields[field]));
        }
    }

    static readonly string[] Lviv = { "PS101", "Київ-Львів", "Boeing", "Бориспіль", "1200" };
    static readonly string[] Odesa = { "PS202", "Київ-Одеса", "Airbus", "Жуляни", "900" };
    static readonly string[] Kharkiv = { "PS303", "Київ-Харків", "Boeing", "Бориспіль", "800" };

    [Fact]
    public void CheckFilesCreatesFiveEmptyFilesWhenNoneExist()
    {
        string output = Run(Program.ProcCheckFiles);

        Assert.Contains("Файли БД не були знайдені", output);
        foreach (string file in Fields)
        {
            Assert.Equal("", File.ReadAllText(file));
        }
    }

    [Fact]
    public void CheckFilesKeepsAlignedDataAndEmptiesMisalignedData()
    {
        Seed(Lviv, Odesa);
        Assert.Contains("БД була перевірена і відкрита!", Run(Program.ProcCheckFiles));
        AssertBase(Lviv, Odesa);

        // The station file now has three lines while the others have two. The check treats this
        // mismatch like missing files and empties all five.
        File.AppendAllText(Program.NameFileStancia, "Жуляни\n");
        Assert.Contains("Файли БД не були знайдені", Run(Program.ProcCheckFiles));
        AssertBase();
    }

    [Fact]
    public void CommandOneAppendsEachFieldAndRefusesKnownNumber()
    {
        Seed(Lviv);
        // The five answers go to the prompts in field order.
        Run(() => Program.ProcCommandOne(3), Odesa);
        AssertBase(Lviv, Odesa);

        // A duplicate number is rejected, and all five files stay unchanged.
        string output = Run(() => Program.ProcCommandOne(3), "PS101", "Інший", "Інший", "Інша", "1");
        Assert.Contains("Цей номер авіарейсу існує у БД", output);
        AssertBase(Lviv, Odesa);

        // An empty field still takes its line, so the files stay aligned.
        string[] noNumber = { "", "Київ-Харків", "Boeing", "Бориспіль", "800" };
        Run(() => Program.ProcCommandOne(3), noNumber);
        AssertBase(Lviv, Odesa, noNumber);
    }

    [Fact]
    public void CommandTwoEditsTheRecordOfThatNumberOnly()
    {
        Seed(Lviv, Odesa, Kharkiv);
        // The edit keeps the record's position, so PS202 stays between Lviv and Kharkiv.
        Run(() => Program.ProcCommandTwo(3), "PS202", "Київ-Херсон", "Embraer", "Бориспіль", "950");
        string[] edited = { "PS202", "Київ-Херсон", "Embraer", "Бориспіль", "950" };
        AssertBase(Lviv, edited, Kharkiv);

        string output = Run(() => Program.ProcCommandTwo(3), "PS999", "Ніде", "Ніякий", "Ніяка", "0");
        Assert.Contains("Цей номер авіарейсу не знайдено у БД", output);
        AssertBase(Lviv, edited, Kharkiv);

        // An empty route replaces the old line instead of removing it, so the files stay aligned.
        Run(() => Program.ProcCommandTwo(3), "PS101", "", "Boeing", "Бориспіль", "1200");
        string[] noRoute = { "PS101", "", "Boeing", "Бориспіль", "1200" };
        AssertBase(noRoute, edited, Kharkiv);
    }

    [Fact]
    public void CommandThreeDeletesTheLineFromAllFiveFiles()
    {
        Seed(Lviv, Odesa, Kharkiv);
        Run(() => Program.ProcCommandThree(3), "PS202");
        AssertBase(Lviv, Kharkiv);
        // Deleting leaves no tempdata.txt behind in the folder.
        Assert.False(File.Exists(Path.Combine(folder, "tempdata.txt")));
    }

    [Fact]
    public void CommandFourListsEveryRecordWithItsNumber()
    {
        Seed(Lviv, Odesa);
        string output = Run(() => Program.ProcCommandFour(3));

        Assert.Contains("запис №1:", output);
        Assert.Contains("запис №2:", output);
        Assert.DoesNotContain("запис №3:", output);
        // Cutting from the second header makes the field checks below apply to PS202's record and
        // not to the first record.
        string second = output.Substring(output.IndexOf("запис №2:"));
        Assert.Contains("номер авіарейсу: PS202", second);
        Assert.Contains("маршут: Київ-Одеса", second);
        Assert.Contains("тип літака: Airbus", second);
        Assert.Contains("ціна квитка: 900", second);
        Assert.Contains("станція: Жуляни", second);
    }

    [Fact]
    public void CommandFivePrintsOnlyRecordsOfThatType()
    {
        Seed(Lviv, Odesa, Kharkiv);
        string output = Run(() => Program.ProcCommandFive(3), "Boeing");

        // Record numbers are positions in the whole base, so Kharkiv is labelled №3 even though it
        // is the second record printed.
        Assert.Contains("запис №1:", output);
        Assert.Contains("номер авіарейсу: PS101", output);
        Assert.Contains("запис №3:", output);
        Assert.Contains("номер авіарейсу: PS303", output);
        Assert.DoesNotContain("PS202", output);
        Assert.DoesNotContain("дані для такого типу літака не знайдені", output);

        Assert.Contains("дані для такого типу літака не знайдені", Run(() => Program.ProcCommandFive(3), "Ту-154"));
    }

    [Fact]
    public void CreateReportWritesEveryRecord()
    {
        Seed(Lviv, Odesa);
        // This is called without Run because it writes to NameFileReport. The report orders fields
        // as route, number, price, station, type, indents each by four spaces and ends each record
        // with an empty line.
        Program.ProcCreateReport();

        string[] expected =
        {
            "запис №1:", "    маршут: Київ-Львів", "    номер авіарейсу: PS101", "    ціна квитка: 1200", "    станція: Бориспіль", "    тип літака: Boeing", "",
            "запис №2:", "    маршут: Київ-Одеса", "    номер авіарейсу: PS202", "    ціна квитка: 900", "    станція: Жуляни", "    тип літака: Airbus", "",
        };
        Assert.Equal(expected, File.ReadAllLines(Program.NameFileReport));
    }

    [Fact]
    public void CheckInputCommandAcceptsZeroToFiveOnly()
    {
        string output = Run(() =>
        {
            Assert.True(Program.FuncCheckInputCommand(3, "0"));
            Assert.True(Program.FuncCheckInputCommand(3, "5"));
        });
        // Valid commands print nothing.
        Assert.Equal("", output);

        // "6" is out of range, and " 1" shows that a leading space is not trimmed before checking.
        foreach (string command in new[] { "6", " 1" })
        {
            // Starting at true means Assert.False proves that the call really returned false.
            bool accepted = true;
            Assert.Contains("команда введена неправильно!", Run(() => accepted = Program.FuncCheckInputCommand(3, command)));
            Assert.False(accepted);
        }
    }
}
