// Stands in for the game that loads the DLL: it saves and loads one slot, and does nothing more.
using System;
using System.IO;

class Program
{
    static void Main(string[] args)
    {
        if (args.Length > 3)
        {
            var savePath = SaveGame.SaveGame.SaveGameToMyDocuments(args[0], args[1], args[2]);
            File.WriteAllText(savePath, args[3]);
            Console.WriteLine("Saved to " + savePath);
        }
        var path = SaveGame.SaveGame.LoadGameFromMyDocuments(args[0], args[1], args[2], "1");
        Console.WriteLine(File.Exists(path) ? "Loaded " + File.ReadAllText(path) : "No save at " + path);
    }
}
