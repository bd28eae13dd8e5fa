/*
 * Runs the main window of the device manager. The first time the window is shown, it starts a
 * DeviceMonitor with this window. SetGameCall and DisconnectDevice switch the window between
 * connected and disconnected. The GameCall kept by SetGameCall is the shared state every device
 * button works on. Windows and actions that can change the device's sounds end in
 * AfterSoundsChanged, which deletes the order files when the sound list changed and redraws the
 * device counts. Sound packs go through one API instance: a sign-in sets its key, then the
 * collection fills a list box whose indices line up with soundPacks for the download.
 */
using AudioConversion;
using SelsaRa.Services;
using SelsaRa.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SelsaRa
{
    /// <summary>
    /// Main window. It starts the device monitor, shows what the monitor finds on the device and
    /// opens every part of the program; the device actions are enabled only while a device is
    /// connected.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// Name under which the sound-pack user name and password are kept; SignIn reads entries
        /// under it, deletes rejected ones and saves new ones.
        /// </summary>
        private const string CredentialTarget = "SelsaRa.SoundPacks";
        /// <summary>
        /// Null while no device is connected. SetGameCall sets it and DisconnectDevice clears it,
        /// and the device buttons are enabled only in between, so their handlers use it without a
        /// null check.
        /// </summary>
        private GameCall gameCall;
        /// <summary>
        /// One client for the window's lifetime, so the key that Authenticate sets on it is still
        /// there when BtnDownloadPack_Click downloads a pack.
        /// </summary>
        private API api = new API();
        /// <summary>
        /// Kept in the same order as the items of lbSoundPacks, so a list box index picks the
        /// matching pack.
        /// </summary>
        private List<SoundpackInfo> soundPacks = new List<SoundpackInfo>();

        private Label LTitle;
        private Label LConnection;
        private Label LStatus;
        private Label LDeviceInfo;
        private Button btnPlaylist;
        private Button btnScripts;
        private Button btnBackup;
        private Button btnConvert;
        private Button btnCopy;
        private Button btnPreferences;
        private Button btnUpdate;
        private Button btnSoundPacks;
        private Button btnDownloadPack;
        private ListBox lbSoundPacks;

        public FormMain()
        {
            // Must run first: EnableDeviceActions loops over the buttons created here and would
            // hit null fields otherwise.
            InitializeComponent();
            // The five device buttons start disabled; Preferences, Check for updates and the two
            // sound-pack buttons are never toggled.
            EnableDeviceActions(false);
            // Shown is raised on first display, so the monitor starts once, and only after the
            // window is on screen.
            Shown += (sender, e) => new DeviceMonitor(this).Start();
        }

        public void SetConnectionMessage(string message)
        {
            LConnection.Text = message;
        }

        public void UpdateStatus(string message)
        {
            LStatus.Text = message;
        }

        /// <summary>
        /// Keeps the device's GameCall, scans its sound folder and shows the results against the
        /// device limits.
        /// </summary>
        public void SetGameCall(GameCall gameCall)
        {
            // The field is set before ShowDeviceInfo, which reads it.
            this.gameCall = gameCall;
            EnableDeviceActions(true);
            ShowDeviceInfo();
        }

        public void DisconnectDevice(string message)
        {
            // With gameCall null, AfterSoundsChanged returns early. Both labels then show the
            // message and the device counts are blanked.
            gameCall = null;
            EnableDeviceActions(false);
            LConnection.Text = message;
            LStatus.Text = message;
            LDeviceInfo.Text = string.Empty;
        }

        private void EnableDeviceActions(bool connected)
        {
            // Only these five buttons depend on a device; the others stay as they are.
            foreach (Button button in new[] { btnPlaylist, btnScripts, btnBackup, btnConvert, btnCopy })
            {
                button.Enabled = connected;
            }
        }

        private void ShowDeviceInfo()
        {
            // Supplies the device limits that each count is shown against.
            var specs = new GameCall.X360_SPECS();
            // Runs before the counts and checks below read from gameCall.
            gameCall.EnumerateSoundList();
            // Free space is divided by 1,048,576 (1024 × 1024) and shown with one decimal, e.g.
            // 10,485,760 bytes reads "10.0 MB".
            var lines = new List<string>
            {
                "Sound files: " + gameCall.TotalFilesCount + " of " + specs.MaxFiles(),
                "Categories: " + gameCall.TotalTopDirectories + " of " + specs.MaxPrimaryCategories(),
                "Free space: " + (gameCall.GetAvailableDiskSpace() / (1024 * 1024)).ToString("0.0") + " MB",
                "Files in the device folder: " + gameCall.GetTotalFoxpilotFiles() + " of " + specs.MaxFoxpilotFiles()
            };
            lines.Add(gameCall.CheckFileCountMax());
            lines.Add(gameCall.CheckPrimaryCategories());
            // The null filter drops either check line that came back as null, so only returned
            // check texts appear, one per line after the four counts.
            LDeviceInfo.Text = string.Join(Environment.NewLine, lines.Where(line => line != null));
        }

        /// <summary>
        /// Called after a window or action that can change the device's sounds: a changed sound
        /// list makes the device's order files stale.
        /// </summary>
        private void AfterSoundsChanged()
        {
            // No device: nothing to check or redraw.
            if (gameCall == null)
            {
                return;
            }
            // Order files are deleted only when gameCall reports a changed sound list; the counts
            // are redrawn either way.
            if (gameCall.CheckSoundListChange())
            {
                gameCall.DeleteOrderedList();
            }
            ShowDeviceInfo();
        }

        private void BtnPlaylist_Click(object sender, EventArgs e)
        {
            new PlaylistEditor(gameCall).ShowDialog(this);
            AfterSoundsChanged();
        }

        private void BtnScripts_Click(object sender, EventArgs e)
        {
            new ProHunts(gameCall).ShowDialog(this);
            AfterSoundsChanged();
        }

        private void BtnBackup_Click(object sender, EventArgs e)
        {
            // A backup is not followed by AfterSoundsChanged, so the device counts are not
            // redrawn.
            new BackupFiles(gameCall).ShowDialog(this);
        }

        private void BtnConvert_Click(object sender, EventArgs e)
        {
            // With no candidate files the handler ends after the message and nothing is converted.
            List<string> files = gameCall.CheckForFxpMp3Files().ToList();
            if (files.Count == 0)
            {
                MessageBox.Show("No MP3 or FXP files were found on the device.", "Convert sounds", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (TwoButtonPrompt.Show(files.Count + " sound files can be converted. Convert them now?", "Convert", "Cancel") == DialogResult.Yes)
            {
                // A fresh worker and dialog for each run: StartConversion adds its handlers to them.
                Converter.SetWorker(new BackgroundWorker());
                Converter.SetProgressForm(new ConverterProgress());
                Converter.StartConversion(files);
                // Marks the list changed before AfterSoundsChanged, so its change check takes the
                // conversion into account.
                gameCall.SetSoundListChanged();
                AfterSoundsChanged();
            }
        }

        private void BtnCopy_Click(object sender, EventArgs e)
        {
            // A new manager per click, so its queue holds only this click's files.
            var manager = new FileCopyManager();
            using (var dialog = new OpenFileDialog { Multiselect = true, Title = "Choose the sound files to copy to the device" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (string file in dialog.FileNames)
                    {
                        // Each chosen file keeps its own name under TargetDrivePath. For example,
                        // …/soundsdb/Crow.cat is queued for TargetDrivePath/Crow.cat, and the
                        // third argument is the bare name "Crow.cat".
                        manager.EnqueueOperation(file, Path.Combine(gameCall.TargetDrivePath, Path.GetFileName(file)), Path.GetFileName(file));
                    }
                    gameCall.SetSoundListChanged();
                }
            }
            // Runs even when the dialog was cancelled, so StartOperations then gets an empty
            // queue.
            manager.StartOperations();
            AfterSoundsChanged();
        }

        private void BtnPreferences_Click(object sender, EventArgs e)
        {
            new UserPreferences().ShowDialog(this);
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            new CheckForUpdate().ShowDialog(this);
        }

        /// <summary>
        /// Signs in with the stored credentials, or asks for them, and lists the purchased packs.
        /// </summary>
        private async void BtnSoundPacks_Click(object sender, EventArgs e)
        {
            // Both lists are cleared first so they stay aligned and nothing is selectable if
            // sign-in or the listing fails.
            try
            {
                lbSoundPacks.Items.Clear();
                soundPacks.Clear();
                if (!await SignIn())
                {
                    return;
                }
                CollectionResponse collection = await api.GetSoundPackCollectionAsync();
                // A null response or one carrying Errors ends with a message and an empty list.
                if (collection == null || collection.Errors != null)
                {
                    MessageBox.Show(collection?.Errors?.Message ?? "The sound pack list could not be read.", "Sound packs", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // A response without Data counts as an empty collection.
                soundPacks = collection.Data?.SoundpacksCollection ?? new List<SoundpackInfo>();
                if (soundPacks.Count == 0)
                {
                    MessageBox.Show("You have no sound packs yet.", "Sound packs", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (SoundpackInfo pack in soundPacks)
                {
                    // Items are added in soundPacks order, so item i shows pack i's DlcId and
                    // purchase date.
                    lbSoundPacks.Items.Add(pack.DlcId + "  (" + pack.PurchaseDate + ")");
                }
                // The first pack is preselected so Download pack works right away.
                lbSoundPacks.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Any failure in sign-in or listing ends here as a log line and a message box; the
                // list stays as far as it got.
                Globals.FPLOG.Error("Sound packs: " + ex.Message);
                MessageBox.Show(ex.Message, "Sound packs", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async System.Threading.Tasks.Task<bool> SignIn()
        {
            // Item1 is the user name and Item2 the password, in the order SaveCredentials is given
            // them below.
            Tuple<string, string> stored = CredentialManager.ReadCredentials(CredentialTarget);
            if (stored != null)
            {
                if (Authenticate(await api.LoginAsync(stored.Item1, stored.Item2)))
                {
                    return true;
                }
                // Stored credentials that no longer sign in are removed, then the user is asked.
                CredentialManager.DeleteCredentials(CredentialTarget);
            }

            string userName = AskFor("User name:");
            // Cancelling the user name skips the password prompt. Either cancel leaves password
            // null, and sign-in ends false without a message.
            string password = userName == null ? null : AskFor("Password:");
            if (password == null)
            {
                return false;
            }
            LoginResponse response = await api.LoginAsync(userName, password);
            if (!Authenticate(response))
            {
                // Shows the server's error text when there is one; nothing is saved after a failed
                // sign-in.
                MessageBox.Show(response?.Errors?.Message ?? "Sign-in failed.", "Sound packs", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Credentials are stored only after they signed in, so the next click can skip the
            // prompts.
            CredentialManager.SaveCredentials(CredentialTarget, userName, password);
            return true;
        }

        private bool Authenticate(LoginResponse response)
        {
            // A null response, or one without an API key, is not a sign-in and leaves the API
            // client unchanged.
            if (string.IsNullOrEmpty(response?.ApiKey))
            {
                return false;
            }
            api.SetApiKey(response.ApiKey);
            api.SetApiUserName(response.UserName);
            api.SetAuthentication(true);
            return true;
        }

        private string AskFor(string prompt)
        {
            using (var input = new CustomInputBox("Sign in", prompt, string.Empty))
            {
                // Cancel or close gives null, which SignIn treats as giving up; OK with an empty
                // box gives the empty text.
                return input.ShowDialog(this) == DialogResult.OK ? input.InputText : null;
            }
        }

        private async void BtnDownloadPack_Click(object sender, EventArgs e)
        {
            // Both conditions hold after a listing that found at least one pack.
            if (lbSoundPacks.SelectedIndex < 0 || !api.CheckAuthentication())
            {
                MessageBox.Show("List your sound packs and pick one first.", "Sound packs", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The list box index is used straight on soundPacks because items were added in the
            // same order.
            SoundpackInfo pack = soundPacks[lbSoundPacks.SelectedIndex];
            using (var dialog = new SaveFileDialog { FileName = pack.DlcId + ".zip", Title = "Save the sound pack" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The status line changes only after the download finishes.
                    await api.DownloadFileAsync(dialog.FileName, pack.DlcId);
                    UpdateStatus("Sound pack saved: " + dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Adds the button to Controls itself, so InitializeComponent adds only the labels and the
        /// list box. Buttons are 170 wide, so columns at x = 20, 200 and 380 leave 10-pixel gaps,
        /// and rows 40 apart leave 7 pixels below each 33-pixel button.
        /// </summary>
        private Button CreateButton(string text, int x, int y, EventHandler onClick)
        {
            var button = new Button
            {
                Text = text,
                Location = new Point(x, y),
                Size = new Size(170, 33),
                BackColor = Globals.frmBtnBackground,
                ForeColor = Color.White,
                FlatStyle = FlatStyle.Flat
            };
            button.Click += onClick;
            Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.LTitle = new Label { AutoSize = true, Font = new Font(Globals.Font, 14.25F, FontStyle.Bold), ForeColor = Color.DarkOrange, Location = new Point(20, 15), Text = "Sound device manager" };
            this.LConnection = new Label { AutoSize = true, ForeColor = Color.DarkOrange, Location = new Point(20, 50), Text = "Waiting for the device..." };
            this.LStatus = new Label { AutoSize = true, ForeColor = Color.White, Location = new Point(20, 72) };
            this.LDeviceInfo = new Label { AutoSize = true, ForeColor = Color.White, Location = new Point(20, 100) };
            this.btnPlaylist = CreateButton("Playlist editor", 20, 210, BtnPlaylist_Click);
            this.btnScripts = CreateButton("Script editor", 200, 210, BtnScripts_Click);
            this.btnBackup = CreateButton("Back up the device", 380, 210, BtnBackup_Click);
            this.btnConvert = CreateButton("Convert sounds", 20, 250, BtnConvert_Click);
            this.btnCopy = CreateButton("Copy sounds to the device", 200, 250, BtnCopy_Click);
            this.btnPreferences = CreateButton("Preferences", 380, 250, BtnPreferences_Click);
            this.btnUpdate = CreateButton("Check for updates", 20, 290, BtnUpdate_Click);
            this.btnSoundPacks = CreateButton("Sound packs", 200, 290, BtnSoundPacks_Click);
            this.btnDownloadPack = CreateButton("Download pack", 380, 290, BtnDownloadPack_Click);
            this.lbSoundPacks = new ListBox { Location = new Point(20, 335), Size = new Size(530, 80), BackColor = Globals.frmListBackground, ForeColor = Color.White };
            this.Controls.Add(this.LTitle);
            this.Controls.Add(this.LConnection);
            this.Controls.Add(this.LStatus);
            this.Controls.Add(this.LDeviceInfo);
            this.Controls.Add(this.lbSoundPacks);
            this.BackColor = Globals.frmBackground;
            this.ClientSize = new Size(570, 430);
            this.Icon = AudioConversion.Resources2.GetIcon();
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sound device manager";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
