using SelsaRa.Services;

namespace SelsaRa.Models
{
    /// <summary>
    /// Settings of this computer that BackupFiles reads: the backup folder stored with the user's
    /// preferences, and the name of the device's sound database file beside the sound folder.
    /// </summary>
    public class Host
    {
        public string GetBackupDir()
        {
            return new Preferences().GetBackupDir();
        }

        public string SoundsDBFile()
        {
            return "sounds.db";
        }
    }
}
