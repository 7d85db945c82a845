using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>
/// Holds the characters of one file in a shared static list; each method here either reads that
/// list or works on a string passed in.
/// </summary>
public static class Karakterek
{
    public static List<char> KarakterekList = new List<char>();
    public static void ReadDataFromFile(String path)
    {
        KarakterekList = File.ReadAllText(path).ToCharArray().ToList();
    }

    /// <summary>
    /// Fewer than two characters gives an empty list. Each new run is seeded with the trailing
    /// copies of the previous run's last character plus the breaking character.
    /// </summary>
    public static List<char> LongestStringWithTwoCharactersOnly()
    {
        if (KarakterekList.Count < 2)
        {
            return new List<char>();
        }

        List<char> maxSubList = new List<char>(); // To store the longest sublist
        List<char> currentSubList = new List<char>(); // To store the current sublist

        char char1 = KarakterekList[0];
        char char2 = KarakterekList[1];
        currentSubList.Add(char1);
        currentSubList.Add(char2);

        for (int i = 2; i < KarakterekList.Count; i++)
        {
            char current = KarakterekList[i];

            if (current == char1 || current == char2)
            {
                currentSubList.Add(current);
            }
            else
            {
                // Update maxSubList if currentSubList is longer
                if (currentSubList.Count > maxSubList.Count)
                {
                    // Copied because currentSubList is trimmed and reused for the next run.
                    maxSubList = new List<char>(currentSubList);
                }

                // Reset for the next sublist
                char1 = currentSubList[currentSubList.Count - 1]; // Last char of the last sublist
                char2 = current;

                // Keeps the trailing copies of char1, so the new run starts where they start.
                currentSubList.RemoveRange(0, currentSubList.FindLastIndex(c => c != char1) + 1);
                currentSubList.Add(char2);
            }
        }

        // Check the last sublist
        if (currentSubList.Count > maxSubList.Count)
        {
            // No copy needed here, since the loop has finished and currentSubList is not touched
            // again.
            maxSubList = currentSubList;
        }

        return maxSubList;
    }

    /// <summary>
    /// Counts every index triple i&lt;j&lt;k with 'a','b','c' in that order, not only adjacent
    /// ones; "aabc" gives 2.
    /// </summary>
    public static int CountABCSequences(string input)
    {
        int count = 0;
        for (int i = 0; i < input.Length; i++)
        {
            if (input[i] == 'a')
            {
                for (int j = i + 1; j < input.Length; j++)
                {
                    if (input[j] == 'b')
                    {
                        for (int k = j + 1; k < input.Length; k++)
                        {
                            if (input[k] == 'c')
                            {
                                count++;
                            }
                        }
                    }
                }
            }
        }
        return count;
    }

    public static int TotalDistanceTraveled(string input)
    {
        int xCoordinate = 0;
        int yCoordinate = 0;
        for (int i = 0; i < input.Length; i++)
        {
            if (input[i] == 'b')
            {
                xCoordinate++;
            }
            else if (input[i] == 'd')
            {
                xCoordinate--;
            }
            else if (input[i] == 'a')
            {
                yCoordinate++;
            }
            else if (input[i] == 'c')
            {
                yCoordinate--;
            }
        }
        // Straight-line distance from the origin after all moves, truncated to an int; a net move
        // of (3, 4) gives 5, and (1, 1) gives 1.
        return (int)Math.Sqrt(Math.Pow(xCoordinate, 2) + Math.Pow(yCoordinate, 2));
    }
}
