/*
 * Creates a uniquely named scratch directory under the first location that accepts it, and copies
 * a file into a backup folder. CreateTempDirectory walks an ordered list of candidate roots and
 * returns the first directory it manages to create. If every root throws, it shows an error dialog
 * and returns null. BackupFile ensures the home and backup directories exist, then copies the file
 * there, prefixing a Unix-seconds timestamp when a backup of the same name is already present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace AudioConversion
{
    class FileHelper
    {
        public static void Initialize() { }
       public static string CreateTempDirectory()
        {
            var tempPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), ResourceText.Resources2.GetTempContentFolderName(), ResourceText.Resources2.GetTempContentFolder());

            // An ordered list of locations in which to create the temporary path
            var tempPathCandidates = new List<string>
        {
            tempPath,
            Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), ResourceText.Resources2.GetFallbackContentFolderName(), ResourceText.Resources2.GetFallbackContentFolder()),
            Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), ResourceText.Resources2.GetFallbackContentFolderName()),
            System.AppDomain.CurrentDomain.BaseDirectory
        };

            // Any exception, such as a permission or path error, moves on to the next candidate.
            // The application's base directory is the last resort. Path.GetRandomFileName gives
            // each attempt a fresh name.
            foreach (var tempPathCandidate in tempPathCandidates)
                try
                {
                    var tempRootDirectory = Path.Combine(tempPathCandidate, Path.GetRandomFileName());
                    Directory.CreateDirectory(tempRootDirectory);
                    return tempRootDirectory;
                }
                catch (Exception)
                {
                    continue;
                    // Try the next possible location
                }

            // Reached only when every candidate threw, so callers must check for null.
            MessageBox.Show(ResourceText.Resources2.GetTempFolderError(), ResourceText.Resources2.GetError0(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            return null;
        }

        public static void BackupFile(string filePath) {

            if (!Directory.Exists(SelsaRa.Globals._homeDirectory))
            {
                Directory.CreateDirectory(SelsaRa.Globals._homeDirectory);
            }

            if (!Directory.Exists(SelsaRa.Globals._converterBackup))
            {
                Directory.CreateDirectory(SelsaRa.Globals._converterBackup);
            }

            // Built by plain concatenation, so _converterBackup must end with a directory
            // separator for the copy to land inside the folder.
            string destinationFile = SelsaRa.Globals._converterBackup + Path.GetFileName(filePath);

            // On a name clash the name becomes the Unix seconds, then the resource suffix, then
            // the file name. The overwrite flag on Copy replaces anything already at that path.
            if (File.Exists(destinationFile))
            {
                long timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
                destinationFile = SelsaRa.Globals._converterBackup + timestamp + ResourceText.Resources2.GetModelBackup() + Path.GetFileName(filePath);
            }

            File.Copy(filePath, destinationFile, true);
        }
    }
}
