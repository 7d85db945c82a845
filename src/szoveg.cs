/*
 * Splits a text file into space-separated words kept in a shared static list. It then keeps the
 * words made only of distinct characters, picks the longest of those, and measures gaps between
 * standalone A or AZ tokens in a string. ReadDataFromFile must run first to fill
 * fullTextInListOfString. WordsWithUniqeCharactersOnly fills the second list, which
 * LongestStringWithUniqueCharacters reads, so it must run before that.
 * GreatestDistanceBetweenWords works on any string, such as the words rejoined with spaces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public static class Szoveg
{

    public static List<string> fullTextInListOfString = new List<string>();
    public static List<string> wordsWithUniqeCharactersOnly = new List<string>();


    public static void ReadDataFromFile(String path)
    {
        // Splitting on Environment.NewLine and then on single spaces keeps empty pieces, so
        // consecutive spaces or an empty line add empty strings; each call appends to what is
        // already in the list.
        List<string> lines = File.ReadAllText(path).Split(new[] { Environment.NewLine }, StringSplitOptions.None).ToList();

        foreach (string line in lines)
        {
            string[] words = line.Split(' ');
            foreach (string word in words)
            {
                fullTextInListOfString.Add(word);
            }
        }
    }

    public static List<String> WordsWithUniqeCharactersOnly()
    {
        // Bejárás iteratorral
        foreach (string item in fullTextInListOfString)
        {
            // Ha a lista elemének karaktereinek különböző (DISTINCT) kivételével megegyezik a lista elemének hossza, akkor az csak különböző karakterekből áll 
            if (item.Distinct().Count() == item.Length)
            {
                // An empty string passes the test, since zero distinct characters equals length
                // zero; the comparison is case-sensitive.
                wordsWithUniqeCharactersOnly.Add(item);
            }
        }
        return wordsWithUniqeCharactersOnly;
    }

    public static String LongestStringWithUniqueCharacters()
    {
        // orderby is a stable sort, so among equally long words the one added first wins; First
        // throws InvalidOperationException when the list is empty, such as when
        // WordsWithUniqeCharactersOnly was not called.
        return (from item in wordsWithUniqeCharactersOnly
            orderby item.Length descending
            select item).First<String>();
    }

    public static int GreatestDistanceBetweenWords(string input)
    {
        int maxDistance = 0;

        // Only currentStartPosition feeds the distance; a non-null currentStartIndex just marks
        // that a first marker was seen.
        int? currentStartIndex = null;
        int currentStartPosition = 0;
        int? oldStopIndex = null;
        int currentStopIndex = 0;
        int currentEndPosition = 0;
        int tmpDistance;

        // Starting at 1 keeps i-1 valid, and stopping below Length-2 keeps i+2 valid for the AZ
        // check.
        for (int i = 1; i < input.Length - 2; i++)
        {
            if (input[i] == 'A' && input[i - 1] == ' ' && input[i + 1] == ' ')
            {
                // Ha az első előfordulást vizsgáljuk
                if (currentStartIndex == null)
                {
                    currentStartIndex = i;
                    currentStartPosition = i;

                }

                // ha a stopindex van keresése és a startindexel van már ez a mérés
                else
                {
                    if (oldStopIndex == null && currentStartIndex != null)
                    {
                        oldStopIndex = i;
                    }
                    currentStopIndex = i;
                    currentEndPosition = i;

                    // Counts the characters strictly between the previous marker's last letter and
                    // this marker's A; for " A xy A  " the markers sit at 1 and 6, giving 6-1-1 =
                    // 4.
                    tmpDistance = currentStopIndex - currentStartPosition - 1;

                    if (tmpDistance > maxDistance)
                    {
                        maxDistance = tmpDistance;
                    }
                    // A jelenlegi jelenlegi stopindex lesz új startindex,a  új startindex-től megyün tovább a vizsgálatolt stopindex keresésére.
                    currentStartIndex = oldStopIndex;
                    currentStartPosition = currentEndPosition;
                    oldStopIndex = i;
                    currentStopIndex = i;
                    currentEndPosition = i;
                }

            }
            else if (input[i] == 'A' && input[i + 1] == 'Z' && input[i - 1] == ' ' && input[i + 2] == ' ')
            {
                // Ha az első előfordulást vizsgáljuk
                if (currentStartIndex == null)
                {
                    currentStartIndex = i;
                    // For AZ, the next gap is measured from the Z, one position past the A.
                    currentStartPosition = i + 1;

                }

                // ha a stopindex van keresése és a startindexel van már ez a mérés
                else
                {
                    if (oldStopIndex == null && currentStartIndex != null)
                    {
                        oldStopIndex = i;
                    }
                    currentStopIndex = i;
                    currentEndPosition = i + 1;

                    tmpDistance = currentStopIndex - currentStartPosition - 1;

                    if (tmpDistance > maxDistance)
                    {
                        maxDistance = tmpDistance;
                    }

                    currentStartIndex = oldStopIndex;
                    currentStartPosition = currentEndPosition;

                    oldStopIndex = i;
                    currentStopIndex = i;
                    currentEndPosition = i + 1;
                }

            }

        }
        // Stays 0 when fewer than two markers appear.
        return maxDistance;
    }
}
