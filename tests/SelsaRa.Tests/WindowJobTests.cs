/*
 * Opens the backup, preferences and update-check windows, drives their controls through Ui, and
 * checks the files, stored preferences and status texts they produce. A backup run is awaited by
 * polling a status label, and an update check by waiting for its button to be enabled again.
 * Stored preferences carry over between windows, so each fact sets the ones it needs first.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using SelsaRa.Services;
using SelsaRa.Views;
using Xunit;

namespace SelsaRa.Tests
{
    /// <summary>
    /// Jobs of the windows that the main window opens: backup, preferences and the update check.
    /// </summary>
    public class WindowJobTests
    {
        /// <summary>
        /// Each call makes a new, uniquely named folder under the temp path, so backups from
        /// different facts never mix.
        /// </summary>
        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "selsara-backup-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>
        /// Clicks the backup button and waits until the action label starts with "Language Json",
        /// which these facts take as the end of the run. The assert fails if that text never
        /// appears in time.
        /// </summary>
        private static void RunBackup(BackupFiles backup)
        {
            Label action = Ui.Get<Label>(backup, "lb1_action");
            Ui.Click(backup, "btnProcessBackup");
            Assert.True(Ui.WaitFor(() => action.Text.StartsWith("Language Json")));
        }

        [Fact]
        public void BackupCopiesSoundsCatalogsAndDatabase() => Ui.OnUiThread(() =>
        {
            string root = Ui.NewDevice();
            string target = NewFolder();
            new Preferences().SetPrefixBackupPath(false);
            new Preferences().SetBackupDir(target);

            using (var backup = new BackupFiles(Ui.GameCallFor(root)))
            {
                backup.Show();
                RunBackup(backup);
            }

            // Without the prefix, the sound folders go straight into the target, catalogs go into
            // soundsdb, and sounds.db sits beside them.
            Assert.True(File.Exists(Path.Combine(target, "Coyote", "Howls", "Lone Howl.mp3")));
            Assert.True(File.Exists(Path.Combine(target, "soundsdb", "Crow.cat")));
            Assert.Equal(File.ReadAllText(Path.Combine(root, "sounds.db")), File.ReadAllText(Path.Combine(target, "sounds.db")));
        });

        [Fact]
        public void BackupWithDatePrefixAndWithoutFolder() => Ui.OnUiThread(() =>
        {
            string root = Ui.NewDevice();
            string target = NewFolder();
            new Preferences().SetBackupDir(target);
            // Here the directory is set before the prefix, the reverse of the fact above, and both
            // settings are kept either way.
            new Preferences().SetPrefixBackupPath(true);

            using (var backup = new BackupFiles(Ui.GameCallFor(root)))
            {
                backup.Show();
                Assert.True(Ui.Get<CheckBox>(backup, "cbPrefixBackupPath").Checked);
                RunBackup(backup);
            }
            // With the prefix, the copy goes to the single folder under X360, named
            // year-month-day_hour-minute-second, with sounds, soundsdb and sounds.db inside it.
            string dated = Directory.GetDirectories(Path.Combine(target, "X360")).Single();
            Assert.Matches(@"\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d$", dated);
            Assert.True(File.Exists(Path.Combine(dated, "sounds", "Crow", "Crow Caw.wav")));
            Assert.True(File.Exists(Path.Combine(dated, "soundsdb", "Rabbit.cat")));
            Assert.True(File.Exists(Path.Combine(dated, "sounds.db")));

            new Preferences().SetBackupDir("");
            Ui.Shown.Clear();
            BackupFiles unset = null;
            // With an empty backup directory the window shows its error while it is being built,
            // so it is created inside Ui.With. Its path label stays empty.
            Ui.With(form => form.Close(), () => unset = new BackupFiles(Ui.GameCallFor(root)));
            Assert.Contains(Ui.Shown, s => s.EndsWith("Backup directory path is not set!"));
            Assert.Equal("", Ui.Get<Label>(unset, "label1").Text);
            unset.Dispose();
        });

        [Fact]
        public void PreferencesAreStoredAtOnceAndShownAgain() => Ui.OnUiThread(() =>
        {
            string folder = NewFolder();
            using (var preferences = new UserPreferences())
            {
                preferences.Show();
                // No save step follows, so setting the controls must store the preferences right
                // away.
                Ui.Get<CheckBox>(preferences, "checkboxPrefixBackup").Checked = false;
                Ui.Get<CheckBox>(preferences, "checkBox_removeFilePrefix").Checked = true;
                Ui.Get<TextBox>(preferences, "textBoxBackupPath").Text = folder;
            }

            using (var preferences = new UserPreferences())
            {
                Assert.False(Ui.Get<CheckBox>(preferences, "checkboxPrefixBackup").Checked);
                Assert.True(Ui.Get<CheckBox>(preferences, "checkBox_removeFilePrefix").Checked);
                Assert.Equal(folder, Ui.Get<TextBox>(preferences, "textBoxBackupPath").Text);
            }
            using (var backup = new BackupFiles(Ui.GameCallFor(Ui.NewDevice())))
            {
                // BackupFiles reads the same stored path and prefix setting.
                Assert.Equal(folder, Ui.Get<Label>(backup, "label1").Text);
                Assert.False(Ui.Get<CheckBox>(backup, "cbPrefixBackupPath").Checked);
            }
        });

        /// <summary>
        /// Clicks the check button, then waits up to the given milliseconds until the button is
        /// enabled and the label no longer shows CHECKING_FOR_UPDATE, closing any message box
        /// meanwhile. It returns the label's final text.
        /// </summary>
        private static string CheckForUpdates(int wait = 10000)
        {
            using (var check = new CheckForUpdate())
            {
                check.Show();
                Button button = Ui.Get<Button>(check, "check_for_update_button");
                Label result = Ui.Get<Label>(check, "update_result_label");
                Ui.With(form => form.Close(), () =>
                {
                    button.PerformClick();
                    Ui.WaitFor(() => button.Enabled && result.Text != Language.CHECKING_FOR_UPDATE, wait);
                });
                return result.Text;
            }
        }

        [Fact]
        public void CheckForUpdateFindsTheNewerVersion() => Ui.OnUiThread(() =>
        {
            // The version service reports 3.25, so an update is found.
            Assert.Equal(string.Format(Language.UPDATE_FOUND, 3.25m), CheckForUpdates());
        });

        [Fact]
        public void CheckForUpdateReportsUpToDateNoInternetAndBadReplies() => Ui.OnUiThread(() =>
        {
            // These are static and shared by all facts, so they are saved here and restored in
            // finally.
            decimal version = Globals.CURRENT_VERSION;
            string endpoint = Globals.VERSION_API_ENDPOINT;
            string address = Globals.TEST_INTERNET_ACCESS_ADDR;
            var silent = new TcpListener(IPAddress.Loopback, 0);
            try
            {
                // A current version equal to the reported one gives the up-to-date text.
                Globals.CURRENT_VERSION = 3.25m;
                Assert.Equal(string.Format(Language.UP_TO_DATE, 3.25m), CheckForUpdates());

                Ui.Shown.Clear();
                Globals.VERSION_API_ENDPOINT = endpoint + "/missing";
                CheckForUpdates();
                Assert.Contains(Ui.Shown, s => s.EndsWith(Language.FAILED_REACH_VERSION_API));

                // A service that takes the connection but never answers: the client times out after 100 s.
                silent.Start();
                Ui.Shown.Clear();
                Globals.VERSION_API_ENDPOINT = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/api/version";
                // The 110 s wait outlasts the client timeout, so the check can finish and show its
                // error.
                CheckForUpdates(110000);
                Assert.Contains(Ui.Shown, s => s.EndsWith(Language.FAILED_REACH_VERSION_API));

                // The .invalid domain is reserved and never resolves, so the access check reports
                // no internet.
                Globals.TEST_INTERNET_ACCESS_ADDR = "no-such-host.invalid";
                CheckForUpdates();
                Assert.Contains(Ui.Shown, s => s.EndsWith(Language.NO_INTERNET_ACCESS));

                // Truncated JSON is the only case here that shows a read error.
                Ui.With(form => form.Close(), () => Assert.Null(CheckForUpdate.ExtractVersionFromJson("{\"data\":")));
                Assert.Contains(Ui.Shown, s => s.EndsWith(Language.FAILED_TO_READ_VERSION_JSON));
                // A non-numeric current, a missing or null data object, and a bare number all give
                // null. Only a numeric data.current is returned, as in 4.5.
                Assert.Null(CheckForUpdate.ExtractVersionFromJson("{\"data\":{\"current\":\"new\"}}"));
                Assert.Null(CheckForUpdate.ExtractVersionFromJson("{\"version\":4}"));
                Assert.Null(CheckForUpdate.ExtractVersionFromJson("{\"data\":null}"));
                Assert.Null(CheckForUpdate.ExtractVersionFromJson("3.26"));
                Assert.Equal(4.5m, CheckForUpdate.ExtractVersionFromJson("{\"data\":{\"current\":4.5}}"));
            }
            finally
            {
                Globals.CURRENT_VERSION = version;
                Globals.VERSION_API_ENDPOINT = endpoint;
                Globals.TEST_INTERNET_ACCESS_ADDR = address;
                silent.Stop();
            }
        });
    }
}
