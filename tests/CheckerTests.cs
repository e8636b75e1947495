/*
 * Tests three checker programs by calling each one's non-public static Main through reflection on
 * files in a temporary folder, then reading the integer grade it writes. Each case pairs a
 * contestant output with an expected answer and asserts 10 for accepted or 0 for rejected.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

public class CheckerTests
{
    // Runs the checker's own Main on files in a fresh folder and returns the grade it wrote.
    // A null output leaves the contestant output file out.
    static int Grade(string checker, string output, string expected)
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        // Main receives paths in this order: contestant output, input, expected answer, grade
        // file.
        string[] args = { "out.txt", "in.txt", "answer.txt", "grade.txt" };
        for (int i = 0; i < args.Length; i++)
            args[i] = Path.Combine(dir, args[i]);
        if (output != null)
            File.WriteAllText(args[0], output);
        // The input file is created empty, since only the output and the answer carry test data.
        File.WriteAllText(args[1], "");
        File.WriteAllText(args[2], expected);
        // The assembly and the type are both looked up by the checker name, so each checker must
        // be a type with that name in an assembly with that name.
        Assembly.Load(checker).GetType(checker)
            .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
            .Invoke(null, new object[] { args });
        int grade = int.Parse(File.ReadAllText(args[3]));
        Directory.Delete(dir, true);
        return grade;
    }

    [Theory]
    [InlineData("2.5\n")]
    [InlineData("-2.5\n")]
    public void CheckerDoubleGradesRightAnswerTen(string answer) => Assert.Equal(10, Grade("CheckerDouble", answer, answer));

    [Fact]
    public void CheckerDoubleReadsDotAsDecimalPointInAnyCulture()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        // German culture uses a comma as its decimal separator, so parsing "2.50" with the current
        // culture would misread it. The finally block restores the culture for later tests.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try { Assert.Equal(10, Grade("CheckerDouble", "2.50\n", "2.5\n")); }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    /// <summary>
    /// Against 2.5, an error of 0.009 passes and 0.02 fails, so the tolerance lies between them.
    /// </summary>
    [Theory]
    [InlineData("2.509\n", 10)]
    [InlineData("2.52\n", 0)]
    [InlineData("no answer\n", 0)]
    [InlineData(null, 0)]
    public void CheckerDoubleGrades(string output, int grade) => Assert.Equal(grade, Grade("CheckerDouble", output, "2.5\n"));

    [Theory]
    [InlineData("42\n", "42\n")]
    [InlineData("ans -42.", "-42\n")]
    public void CheckerIntGradesRightAnswerTen(string output, string expected) => Assert.Equal(10, Grade("CheckerInt", output, expected));

    [Theory]
    [InlineData("ans 42.", 10)]
    [InlineData("41\n", 0)]
    [InlineData(null, 0)]
    public void CheckerIntGrades(string output, int grade) => Assert.Equal(grade, Grade("CheckerInt", output, "42\n"));

    [Fact]
    public void CheckerThreeIntGradesRightAnswerTen() => Assert.Equal(10, Grade("CheckerThreeInt", "1\n2\n3\n", "1\n2\n3\n"));

    /// <summary>
    /// The same three numbers on one line still grade 0, as do a wrong third value, a missing one
    /// and no output file.
    /// </summary>
    [Theory]
    [InlineData("1\n2\n4\n")]
    [InlineData("1 2 3\n")]
    [InlineData("1\n2\n")]
    [InlineData(null)]
    public void CheckerThreeIntGradesZero(string output) => Assert.Equal(0, Grade("CheckerThreeInt", output, "1\n2\n3\n"));
}
