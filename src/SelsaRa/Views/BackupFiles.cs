/*
 * A Windows Forms dialog that copies a game's sound files, the .cat files of a sibling soundsdb
 * folder and a sounds database file from the device path given by gameCall into a chosen backup
 * directory. The destination root is both shown in label1 and read back from it by the path
 * helpers, so the label text is working state, not only display. Ticking the prefix box extends
 * that root with the device id, a timestamp and a sounds folder. Start Backup disables the
 * controls, runs the copy steps in order off the UI thread, then enables them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using SelsaRa.Models;
using SelsaRa.Services;

namespace SelsaRa.Views
{
    public class BackupFiles : Form
    {
        /// <summary>
        /// Root folder chosen by the user or loaded from the host; the prefixed form lives only in
        /// label1.
        /// </summary>
        string backupPath;
        /// <summary>
        /// Mirrors the prefix box; the database and soundsdb helpers use it to strip the trailing
        /// sounds folder from label1.
        /// </summary>
        bool prefixBackup;
        List<string> musicFiles = new List<string>();
        Host host = new Host();
        GameCall gameCall;
        Preferences preferences = new Preferences();

        public BackupFiles(GameCall gameCall)
        {
            this.gameCall = gameCall;
            InitializeComponent();
            SetupInitialState();
            // Set after SetupInitialState so the CheckedChanged handler sees backupPath already
            // loaded; with no backup directory the box stays unticked.
            if (preferences.GetPrefixBackupPath() == true && !string.IsNullOrEmpty(backupPath))
            {
                cbPrefixBackupPath.Checked = true;
            }
        }

        private void SetupInitialState()
        {
            backupPath = host.GetBackupDir();
            if (string.IsNullOrEmpty(backupPath))
            {
                Globals.FPLOG.Error("BackupDir is not set in HostTable");
                MessageBox.Show("Backup directory path is not set!");
                // On an unset directory the form still opens with an empty label, and backupPath
                // stays null or empty; Start Backup stays disabled until a path is chosen.
                btnProcessBackup.Enabled = false;
                return;
            }
            label1.Text = backupPath;
        }

        private void DisableControls()
        {
            btnProcessBackup.Enabled = false;
            btnSelectBackupPath.Enabled = false;
            cbPrefixBackupPath.Enabled = false;
        }

        private void EnableControls()
        {
            btnProcessBackup.Enabled = true;
            btnSelectBackupPath.Enabled = true;
            cbPrefixBackupPath.Enabled = true;
        }

        /// <summary>
        /// Unticking the box fires its handler, which briefly writes the old backupPath to label1
        /// and clears prefixBackup. The two lines after it then overwrite label1 with the new path,
        /// so any prefix has to be ticked again.
        /// </summary>
        private void Bt_selectbackupPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = host.GetBackupDir();
                dialog.Description = "Select a backup directory";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string path = dialog.SelectedPath;
                    if (cbPrefixBackupPath.Checked)
                    {
                        cbPrefixBackupPath.Checked = false;
                        label1.Text = path;
                        backupPath = path;
                    }
                    else
                    {
                        label1.Text = path;
                        backupPath = path;
                    }
                    btnProcessBackup.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Controls stay disabled across the await, so a second click cannot start an overlapping
        /// run. StartBackup catches its own errors, so EnableControls still runs after a failure.
        /// </summary>
        private async void Bt_ProcessBackup_Click(object sender, EventArgs e)
        {
            DisableControls();
            await StartBackup();
            EnableControls();
        }

        /// <summary>
        /// The timestamp is taken when the box is ticked, not when the backup starts. With root
        /// D:\bk the label becomes D:\bk\&lt;device id&gt;\&lt;stamp&gt;\sounds.
        /// </summary>
        private void cbx_prefixbackupPath_CheckedChanged(object sender, EventArgs e)
        {
            string formattedDate = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            string backupFolderName = Path.Combine(gameCall.GetDeviceId(), formattedDate, "sounds");

            if (cbPrefixBackupPath.Checked == true)
            {
                label1.Text = Path.Combine(backupPath, backupFolderName);
                prefixBackup = true;
            }
            else
            {
                label1.Text = backupPath;
                prefixBackup = false;
            }
        }

        /// <summary>
        /// The steps run in order and share one try block, so the first failed copy stops the
        /// remaining files and the later steps.
        /// </summary>
        private async Task StartBackup()
        {
            try
            {
                gameCall.EnumerateSoundList();
                List<string> soundFiles = gameCall.SoundFiles;
                Console.WriteLine($"Processing {gameCall.SoundFiles.Count} sound files");

                for (int i = 0; i < soundFiles.Count; i++)
                {
                    string destinationFile = ComputeBackupDestination(soundFiles[i]);
                    await CopyFileAsync(soundFiles[i], destinationFile);
                    // Integer percent after each file: with 3 files it goes 33, 66, 100. An empty
                    // list skips the loop, so there is no division by zero.
                    UpdateProgress((i + 1) * 100 / soundFiles.Count, soundFiles[i]);
                }

                UpdateProgress(100, "Backup process completed...");

                await BackupSoundsDbFolder();
                UpdateProgress(100, "Database backup completed...");

                await BackupDatabase();
                lb1_action.Text = "Language Json also Process completed...";
            }
            catch (Exception ex)
            {
                Globals.FPLOG.Information("The process failed: " + ex.Message);
                MessageBox.Show("The process failed: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The folder is created outside the try, so a failure there propagates without the log
        /// line below. An existing file at the destination is overwritten.
        /// </summary>
        private async Task CopyFileAsync(string sourceFile, string destinationFile)
        {
            string directoryPath = Path.GetDirectoryName(destinationFile);
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            try
            {
                await Task.Run(() => File.Copy(sourceFile, destinationFile, overwrite: true));
            }
            catch (Exception ex)
            {
                Globals.FPLOG.Error($"Failed to copy file: {sourceFile} - {ex.Message}");
                throw; // Rethrow to handle it upstream
            }
        }

        /// <summary>
        /// Every occurrence of the device root is swapped for the label path, keeping the relative
        /// layout: X:\sounds\a\b.wav with root X:\sounds and label D:\bk gives D:\bk\a\b.wav.
        /// </summary>
        private string ComputeBackupDestination(string sourceFile)
        {
            return sourceFile.Replace(gameCall.TargetDrivePath, label1.Text);
        }

        private async Task BackupSoundsDbFolder()
        {
            // The parent of TargetDrivePath: for X:\game\sounds this looks in X:\game\soundsdb.
            string sourceDir = Path.Combine(Path.GetDirectoryName(gameCall.TargetDrivePath), "soundsdb");
            if (!Directory.Exists(sourceDir))
            {
                Globals.FPLOG.Information("No CAT files found for language.json backup.");
                return;
            }

            string backupDir = GetSoundsDbBackupPath();
            Directory.CreateDirectory(backupDir);
            string[] catFiles = Directory.GetFiles(sourceDir, "*.cat");
            foreach (string catFile in catFiles)
            {
                string destinationFile = Path.Combine(backupDir, Path.GetFileName(catFile));
                await CopyFileAsync(catFile, destinationFile);
            }
        }

        /// <summary>
        /// Without the prefix the database lands beside the sound files in the root. With it, the
        /// file goes one level up from the label, into the timestamp folder.
        /// </summary>
        private async Task BackupDatabase()
        {
            string sourceFile = Path.Combine(Path.GetDirectoryName(gameCall.TargetDrivePath), host.SoundsDBFile());

            if (File.Exists(sourceFile))
            {
                string dirPath = label1.Text;
                if (prefixBackup)
                {
                    dirPath = Path.GetDirectoryName(label1.Text); // Remove the suffix
                }
                string backupFile = Path.Combine(dirPath, host.SoundsDBFile());
                await CopyFileAsync(sourceFile, backupFile);
            }
        }

        /// <summary>
        /// The prefixed label D:\bk\&lt;id&gt;\&lt;stamp&gt;\sounds gives
        /// D:\bk\&lt;id&gt;\&lt;stamp&gt;\soundsdb; otherwise the result is D:\bk\soundsdb.
        /// </summary>
        private string GetSoundsDbBackupPath()
        {
            return Path.Combine(prefixBackup ? Path.GetDirectoryName(label1.Text) : label1.Text, "soundsdb");
        }

        /// <summary>
        /// The value must stay within the bar's default 0–100 range. This runs on the UI thread
        /// because each await resumes on the form's context.
        /// </summary>
        private void UpdateProgress(int percentComplete, string fileName)
        {
            progressBar1.Value = percentComplete;
            lb1_action.Text = "Process - " + fileName;
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// label1 starts empty until SetupInitialState fills it. The click and CheckedChanged
        /// handlers are wired here, so they can fire only after this call.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BackupFiles));
            label1 = new Label();
            label2 = new Label();
            btnSelectBackupPath = new Button();
            progressBar1 = new ProgressBar();
            lb1_action = new Label();
            btnProcessBackup = new Button();
            cbPrefixBackupPath = new CheckBox();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.LightGray;
            label1.BorderStyle = BorderStyle.FixedSingle;
            label1.Font = new Font(Globals.Font, 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Black;
            label1.Location = new Point(12, 34);
            label1.Margin = new Padding(3);
            label1.MinimumSize = new Size(780, 23);
            label1.Name = "label1";
            label1.Size = new Size(780, 23);
            label1.TabIndex = 0;
            label1.Text = "";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font(Globals.Font, 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.DarkOrange;
            label2.Location = new Point(12, 10);
            label2.Name = "label2";
            label2.Size = new Size(139, 18);
            label2.TabIndex = 1;
            label2.Text = "Current Backup Path:";
            // 
            // btnSelectBackupPath
            // 
            btnSelectBackupPath.BackColor = Color.DarkGray;
            btnSelectBackupPath.FlatStyle = FlatStyle.Flat;
            btnSelectBackupPath.ForeColor = Color.Black;
            btnSelectBackupPath.Location = new Point(12, 79);
            btnSelectBackupPath.Name = "btnSelectBackupPath";
            btnSelectBackupPath.Size = new Size(120, 33);
            btnSelectBackupPath.TabIndex = 2;
            btnSelectBackupPath.Text = "Set Backup Path";
            btnSelectBackupPath.UseVisualStyleBackColor = false;
            btnSelectBackupPath.Click += Bt_selectbackupPath_Click;
            // 
            // progressBar1
            // 
            progressBar1.ForeColor = Color.Orange;
            progressBar1.Location = new Point(22, 222);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(752, 23);
            progressBar1.TabIndex = 3;
            // 
            // lb1_action
            // 
            lb1_action.AutoSize = true;
            lb1_action.ForeColor = Color.White;
            lb1_action.Location = new Point(19, 206);
            lb1_action.Name = "lb1_action";
            lb1_action.Size = new Size(118, 13);
            lb1_action.TabIndex = 4;
            lb1_action.Text = "Process - not started";
            // 
            // btnProcessBackup
            // 
            btnProcessBackup.BackColor = Color.DarkGray;
            btnProcessBackup.FlatStyle = FlatStyle.Flat;
            btnProcessBackup.ForeColor = Color.Black;
            btnProcessBackup.Location = new Point(160, 80);
            btnProcessBackup.Name = "btnProcessBackup";
            btnProcessBackup.Size = new Size(120, 33);
            btnProcessBackup.TabIndex = 5;
            btnProcessBackup.Text = "Start Backup";
            btnProcessBackup.UseVisualStyleBackColor = false;
            btnProcessBackup.Click += Bt_ProcessBackup_Click;
            // 
            // cbPrefixBackupPath
            // 
            cbPrefixBackupPath.AutoSize = true;
            cbPrefixBackupPath.ForeColor = Color.White;
            cbPrefixBackupPath.Location = new Point(15, 162);
            cbPrefixBackupPath.Name = "cbPrefixBackupPath";
            cbPrefixBackupPath.Size = new Size(183, 17);
            cbPrefixBackupPath.TabIndex = 6;
            cbPrefixBackupPath.Text = "Prefix path with Day, Month, Year";
            cbPrefixBackupPath.UseVisualStyleBackColor = true;
            cbPrefixBackupPath.CheckedChanged += cbx_prefixbackupPath_CheckedChanged;
            // 
            // BackupFiles
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            ClientSize = new Size(800, 257);
            Controls.Add(cbPrefixBackupPath);
            Controls.Add(btnProcessBackup);
            Controls.Add(lb1_action);
            Controls.Add(progressBar1);
            Controls.Add(btnSelectBackupPath);
            Controls.Add(label2);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BackupFiles";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "File Backup";
            TopMost = true;
            ResumeLayout(false);
            PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its Text is the effective destination root, read by ComputeBackupDestination,
        /// BackupDatabase and GetSoundsDbBackupPath.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSelectBackupPath;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lb1_action;
        private System.Windows.Forms.Button btnProcessBackup;
        private System.Windows.Forms.CheckBox cbPrefixBackupPath;
        #endregion
    }
}
