/*
 * Reads a text file line by line and takes each line that starts with "PROCEDURE CLASSLIB=" as a
 * library path, rewriting it against a base directory. For each path that does not exist, it
 * searches the base directory tree for a file whose name matches once digits, H and _ are
 * loosened, and records original-to-replacement pairs in one shared dictionary. The constructor
 * does all of the parsing, so callers only read GetResolvedFiles afterwards.
 */
using System;

using System.IO;

using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace AudioConversion
{
    class ReferenceResolver
    {
        private const string sep = @"\";
        private string _fileName;
        private string _baseDirectory;
        /// <summary>
        /// Text that StripDrive removes from paths before they are stored.
        /// </summary>
        private string _currentDrive;
        private Dictionary<string, string> _resolvedFiles = new Dictionary<string, string>();

        public ReferenceResolver(string fileName, string baseDirectory, string currentDrive)
        {
            // If either argument is null, nothing is parsed and GetResolvedFiles returns null.
            if (fileName != null && baseDirectory != null)
            {
                this._fileName = fileName;
                this._baseDirectory = baseDirectory;
                this._currentDrive = currentDrive;
                this.ParseReferences();
            }

        }

        public Dictionary<string, string> GetResolvedFiles()
        {
            // An empty result gives null rather than an empty dictionary; otherwise the live
            // dictionary is returned, so a caller's edits change it.
            if (this._resolvedFiles.Count > 0)
            {
                return this._resolvedFiles;
            }
            return null;
        }
        private string StripDrive(string path)
        {
            if (path == null || path == string.Empty)
            {
                return null;
            }
            // Every occurrence is removed, not only a leading one; string.Replace rejects a null
            // or empty _currentDrive.
            return path.Replace(this._currentDrive, string.Empty);
        }

        private void ParseReferences()
        {
            if (File.Exists(this._fileName))
            {
                foreach (string line in File.ReadAllLines(this._fileName))
                {
                    if (line.StartsWith("PROCEDURE CLASSLIB="))
                    {
                        Match match = Regex.Match(line, "PROCEDURE CLASSLIB=(.+)");
                        if (match.Success)
                        {
                            // Each "..\" becomes the base directory, e.g. "..\lib\a.dll" with base
                            // "D:\app\" gives "D:\app\lib\a.dll".
                            string libraryPath = match.Groups[1].Value.Replace("..\\", this._baseDirectory);
                            // Each "*" becomes a dot, e.g. "a*dll" gives "a.dll".
                            libraryPath = libraryPath.Replace("*", ".");
                            // A failure from the file checks or the directory search is printed,
                            // and parsing goes on with the next line.
                            try
                            {
                                if (!File.Exists(libraryPath))
                                {
                                    // With no backslash, LastIndexOf gives -1 and the whole path
                                    // is kept as the name.
                                    string fileName = libraryPath.Substring(libraryPath.LastIndexOf('\\') + 1);
                                    this.FindReplacement(fileName, libraryPath);
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Error: " + ex.Message);
                            }
                        }
                    }
                }
            }
        }

        public void AddResolvedFile(string original, string replacement)
        {
            // A later call with the same original overwrites the earlier entry; a null replacement
            // is stored as empty.
            this._resolvedFiles[original] = replacement ?? string.Empty;
        }
        private void FindReplacement(string fileName, string path)
        {
            // Each digit, H or _ becomes the one-character wildcard "?". For example, "lib2.dll"
            // becomes "lib?.dll" and also finds "lib3.dll". An empty fileName reaches
            // Regex.Replace before the check below.
            string pattern = Regex.Replace(fileName, "[0-9H_]", "?");
            if (fileName == null || fileName == string.Empty)
            {
                Console.WriteLine("fileName was not provided! Please try again.");
                return;
            }
            string[] files = Directory.GetFiles(this._baseDirectory, pattern, SearchOption.AllDirectories);
            if (files.Length != 0)
            {
                // All matches are written under the same key, so the last file found wins.
                foreach (string foundFile in files)
                {
                    if (File.Exists(foundFile))
                    {
                        Console.WriteLine("Replacing Location: Old (" + this.StripDrive(foundFile));
                        this.AddResolvedFile(this.StripDrive(path), this.StripDrive(foundFile));
                    }
                }
            }
            else
            {
                // Unlike the branch above, this key keeps its drive text, and the value is a fixed
                // marker.
                this.AddResolvedFile(path, "OJgu");
            }
        }
    }

}
