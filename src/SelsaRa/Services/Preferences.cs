/*
 * Reads the key=value file once in the constructor into a dictionary and serves typed getters and
 * setters over it. Every Set rewrites the whole file from the dictionary. Booleans are stored as
 * bool.ToString text and read back as true only for exactly "True", so a missing or empty key
 * reads as false or as an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SelsaRa.Services
{
    /// <summary>
    /// User preferences, kept as key=value lines in a small file in the program's home folder.
    /// Every Set writes the file at once, and a new instance reads what was stored.
    /// </summary>
    public class Preferences
    {
        private static readonly string PreferencesFile = Path.Combine(Globals._homeDirectory, "preferences.txt");
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public Preferences()
        {
            if (File.Exists(PreferencesFile))
            {
                foreach (string line in File.ReadAllLines(PreferencesFile))
                {
                    int split = line.IndexOf('=');
                    // Lines without '=' or starting with it are skipped. The value is everything
                    // after the first '=', so "BackupDir=a=b" stores "a=b", and a later line with
                    // the same key replaces an earlier one.
                    if (split > 0)
                    {
                        values[line.Substring(0, split)] = line.Substring(split + 1);
                    }
                }
            }
        }

        public bool GetPrefixBackupPath() { return Get("PrefixBackupPath") == bool.TrueString; }
        public void SetPrefixBackupPath(bool value) { Set("PrefixBackupPath", value.ToString()); }
        public bool GetRemoveFilePrefixes() { return Get("RemoveFilePrefixes") == bool.TrueString; }
        public void SetRemoveFilePrefixes(bool value) { Set("RemoveFilePrefixes", value.ToString()); }
        public void SetPreserveLastSourceDir(bool value) { Set("PreserveLastSourceDir", value.ToString()); }
        public string GetBackupDir() { return Get("BackupDir"); }
        public void SetBackupDir(string value) { Set("BackupDir", value); }

        private string Get(string key)
        {
            return values.TryGetValue(key, out string value) ? value : string.Empty;
        }

        private void Set(string key, string value)
        {
            // Null is stored as empty, which Get cannot tell apart from a key that was never set.
            values[key] = value ?? string.Empty;
            // The home folder is created first because File.WriteAllLines does not create missing
            // folders.
            Directory.CreateDirectory(Globals._homeDirectory);
            var lines = new List<string>();
            foreach (var pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(PreferencesFile, lines);
        }
    }
}
