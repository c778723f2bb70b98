/*
 * Tests that SaveGameToMyDocuments creates a folder under the Personal folder and returns its slot
 * path, and that LoadGameFromMyDocuments returns the same path without creating anything.
 */
using System;
using System.IO;
using Xunit;

public class SaveGameTests
{
    static readonly string Documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

    [Fact]
    public void SaveCreatesFolderAndReturnsPath()
    {
        // A GUID suffix keeps each run from reusing an existing folder.
        var folder = "SaveTest" + Guid.NewGuid().ToString("N");
        var path = SaveGame.SaveGame.SaveGameToMyDocuments(folder, "Slot1", ".sav");
        Assert.True(Directory.Exists(Path.Combine(Documents, folder)));
        try
        {
            // The expected path uses backslashes, so this passes only with Windows separators.
            Assert.Equal(Documents + "\\" + folder + "\\Slot1.sav", path);
            Assert.Equal(path, SaveGame.SaveGame.SaveGameToMyDocuments(folder, "Slot1", ".sav"));
        }
        finally
        {
            Directory.Delete(Path.Combine(Documents, folder), true);
        }
    }

    [Fact]
    public void LoadCreatesNothingAndReturnsSavePath()
    {
        var folder = "LoadTest" + Guid.NewGuid().ToString("N");
        var path = SaveGame.SaveGame.LoadGameFromMyDocuments(folder, "Slot1", ".sav", "1");
        Assert.False(Directory.Exists(Path.Combine(Documents, folder)));
        var savePath = SaveGame.SaveGame.SaveGameToMyDocuments(folder, "Slot1", ".sav");
        // A non-recursive delete throws unless the save left the folder empty.
        Directory.Delete(Path.Combine(Documents, folder));
        Assert.Equal(savePath, path);
    }
}
