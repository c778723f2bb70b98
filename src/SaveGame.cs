/*
 * Builds save and load file paths under the user's Personal folder, with strings marshalled as
 * UTF-16 pointers for native callers. Both methods join the parts with backslashes and return the
 * path without touching any file.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
namespace SaveGame
{
    public static class SaveGame
    {
        [return: MarshalAs(UnmanagedType.LPWStr)]
        public static string SaveGameToMyDocuments([MarshalAs(UnmanagedType.LPWStr)] string FolderName,
                                                   [MarshalAs(UnmanagedType.LPWStr)] string FileName,
                                                   [MarshalAs(UnmanagedType.LPWStr)] string FileExtension)
        {
            var dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + FolderName;
            // CreateDirectory does nothing if the folder exists, so repeated saves succeed.
            Directory.CreateDirectory(dir);
            // The extension is appended directly, so ".sav" with "slot1" gives "slot1.sav", while
            // "sav" gives "slot1sav".
            var path = dir + "\\" + FileName + FileExtension;
            return path;
        }

        [return: MarshalAs(UnmanagedType.LPWStr)]
        public static string LoadGameFromMyDocuments([MarshalAs(UnmanagedType.LPWStr)] string FolderName,
                                                     [MarshalAs(UnmanagedType.LPWStr)] string FileName,
                                                     [MarshalAs(UnmanagedType.LPWStr)] string FileExtension,
                                                     [MarshalAs(UnmanagedType.LPWStr)] string FileNumber)
        {
            // No folder is created here, so the returned path may not exist.
            var dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + FolderName;
            var path = dir + "\\" + FileName + FileExtension;
            return path;
        }
    }
}
