/*
 * Unit tests for the text and character routines and for the program's printed result. Each case
 * passes fixed inputs and compares against hard-coded expected values. Some cases load data
 * through ReadDataFromFile before calling a method that takes no arguments. Cases that use the
 * static lists clear them first, so results from earlier cases do not leak in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

/// <summary>
/// All tests stand in one class, so xunit runs them one after another: Karakterek and Szoveg keep
/// static lists, and the program's test changes the current directory and Console.Out.
/// </summary>
public class Tests
{
    private static string TempFile(string text)
    {
        // GetTempFileName already creates an empty file, so the next line only overwrites it.
        string path = Path.GetTempFileName();
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void ProgramPrintsGreatestGapAcrossLines()
    {
        // The static lists are cleared so that lines read by other cases do not add to this run's
        // input.
        Szoveg.fullTextInListOfString.Clear();
        Szoveg.wordsWithUniqeCharactersOnly.Clear();
        string root = Directory.CreateTempSubdirectory().FullName;
        // The data files go in root, while the working directory is set to its src child.
        string start = Directory.CreateDirectory(Path.Combine(root, "src")).FullName;
        File.WriteAllText(Path.Combine(root, "karsor.txt"), "abcd");
        File.WriteAllText(Path.Combine(root, "testinput.txt"), "X A B A\nCCCCCCCC A X\n");
        string oldDirectory = Directory.GetCurrentDirectory();
        TextWriter oldOut = Console.Out;
        StringWriter output = new StringWriter();
        try
        {
            Directory.SetCurrentDirectory(start);
            Console.SetOut(output);
            Program.Main(new string[0]);
        }
        finally
        {
            Console.SetOut(oldOut);
            Directory.SetCurrentDirectory(oldDirectory);
        }
        // Trim drops the line break that follows the printed number.
        Assert.Equal("10", output.ToString().Trim());
    }

    [Theory]
    [InlineData("X AZ B A CC AZ DDDD A X", 6)]
    [InlineData("X A BB A CCCCC AZ D A X", 7)]
    [InlineData("NINCS BENNE SEMMI", 0)]
    public void GreatestDistanceBetweenWords(string input, int expected)
    {
        Assert.Equal(expected, Szoveg.GreatestDistanceBetweenWords(input));
    }

    [Theory]
    [InlineData("abababcccdd", "ababab")]
    [InlineData("abcccdddd", "cccdddd")]
    [InlineData("a", "")]
    public void LongestStringWithTwoCharactersOnly(string text, string expected)
    {
        // The file must be read before the call, since the method takes no input and works on what
        // was loaded.
        Karakterek.ReadDataFromFile(TempFile(text));
        Assert.Equal(expected, new string(Karakterek.LongestStringWithTwoCharactersOnly().ToArray()));
    }

    [Theory]
    [InlineData("aabcc", 4)]
    [InlineData("cba", 0)]
    public void CountABCSequences(string input, int expected)
    {
        Assert.Equal(expected, Karakterek.CountABCSequences(input));
    }

    [Theory]
    [InlineData("bbbaaaa", 5)]
    [InlineData("bdacdb", 0)]
    public void TotalDistanceTraveled(string input, int expected)
    {
        Assert.Equal(expected, Karakterek.TotalDistanceTraveled(input));
    }

    [Fact]
    public void WordsWithUniqeCharactersOnlyAndTheLongest()
    {
        Szoveg.fullTextInListOfString.Clear();
        Szoveg.wordsWithUniqeCharactersOnly.Clear();
        // With both lists emptied, the method is expected to throw rather than return a value.
        Assert.Throws<InvalidOperationException>(() => Szoveg.LongestStringWithUniqueCharacters());
        Szoveg.ReadDataFromFile(TempFile("ALMA KORTE SZILVA" + Environment.NewLine + "KUTYA MACSKA EB"));
        // ALMA and MACSKA each repeat a letter, so they are left out, and the kept words stay in
        // reading order across both lines.
        Assert.Equal(new List<string> { "KORTE", "SZILVA", "KUTYA", "EB" }, Szoveg.WordsWithUniqeCharactersOnly());
        Assert.Equal("SZILVA", Szoveg.LongestStringWithUniqueCharacters());
    }
}
