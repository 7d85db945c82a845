using System;

public class Program
{
public static void Main(string[] args)
{
    // Karaktersorozat megoldasai.
    // Karakterek beolvasása
    Karakterek.ReadDataFromFile(path: @"../karsor.txt");
    // String szöveg konvertálása Listává.
    // Toábbi metodokhoz elrérhetővé teszi a beolvasott fájlból készített Listát
    Szoveg.ReadDataFromFile(path: @"../testinput.txt");
    // Fájl tartalmának egyesítése. A szóközök fognak elválasztómént szolgálni
    string fileTextAll = String.Join(" ", Szoveg.fullTextInListOfString);
    // Words are joined with single spaces, so a token's neighbours are spaces only when it stands
    // as a whole word; line breaks also become spaces.
    int maxDistanceBetweenWords = Szoveg.GreatestDistanceBetweenWords(fileTextAll);
    // Only the largest gap is printed; the Karakterek data is read here but no method uses it.
    Console.WriteLine($"{maxDistanceBetweenWords}");
}
}
