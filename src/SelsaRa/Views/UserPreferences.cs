/*
 * Shows and edits saved user preferences, writing each change straight to a Preferences object
 * with no separate save step. The constructor builds the controls and fills them from the saved
 * values, and only then attaches the change handlers, so loading does not write the values back.
 * The backup path box is read-only, so the user changes it through the Change button's folder
 * dialog, and the new value then flows through TextChanged into Preferences.
 */
using SelsaRa.Services;
using System;
using System.Windows.Forms;

namespace SelsaRa.Views
{
        public class UserPreferences : Form
        {
            System.ComponentModel.IContainer components;

            CheckBox checkboxPrefixBackup;
            CheckBox checkBox_removeFilePrefix;
            TextBox textBoxBackupPath;
            Label lbl_customBackupPath;
            Button button_backupPath;
            Panel panel_box;
            Label lbl_preferences;

            Preferences user_prefs = new Preferences();

            public UserPreferences()
            {
                InitializeComponent();
                LoadSavedPreferences();
                // Attached after loading; if they were attached earlier, setting the saved values
                // would fire them and write each value back.
                checkboxPrefixBackup.CheckedChanged += Checkbox_CheckedChanged;
                checkBox_removeFilePrefix.CheckedChanged += Checkbox_CheckedChanged;
                textBoxBackupPath.TextChanged += TextBox_TextChanged;
            }

            private void TextBox_TextChanged(object sender, EventArgs e)
            {
                if (sender is TextBox textBox)
                {
                    user_prefs.SetBackupDir(textBox.Text);
                }
            }

            private void Checkbox_CheckedChanged(object sender, EventArgs e)
            {
                if (sender is CheckBox checkbox)
                {
                    // Dispatches on the control's Name, so renaming a checkbox in
                    // InitializeComponent without updating these strings sends it to the default
                    // case and its value is no longer saved.
                    switch (checkbox.Name)
                    {
                        case "checkboxPrefixBackup":
                            user_prefs.SetPrefixBackupPath(checkbox.Checked);
                            break;
                        case "checkBox_removeFilePrefix":
                            user_prefs.SetRemoveFilePrefixes(checkbox.Checked);
                            break;
                        case "checkBox_preserveLastSourceDir":
                            user_prefs.SetPreserveLastSourceDir(checkbox.Checked);
                            break;
                        default:
                            Console.WriteLine("Unhandled checkbox: " + checkbox.Name);
                            break;
                    }
                }
            }

            /// <summary>
            /// The checkboxPrefixBackup box starts checked in InitializeComponent, and this
            /// replaces that with the saved value.
            /// </summary>
            private void LoadSavedPreferences()
            {
                bool removePrefixesIsChecked = user_prefs.GetRemoveFilePrefixes();
                SetCheckbox(checkBox_removeFilePrefix, removePrefixesIsChecked);

                bool prefixBackupIsChecked = user_prefs.GetPrefixBackupPath();
                SetCheckbox(checkboxPrefixBackup, prefixBackupIsChecked);

                string savedBackupDirectory = user_prefs.GetBackupDir();
                textBoxBackupPath.Text = savedBackupDirectory;
            }

            private void SetCheckbox(CheckBox checkBox, bool value)
            {
                checkBox.Checked = value;
            }

            private void BackupDirectoryButton_Click(object sender, EventArgs e)
            {
                using (var folderBrowserDialog = new FolderBrowserDialog())
                {
                    // Opens at the saved directory, and cancelling leaves both the text box and
                    // the saved value unchanged.
                    folderBrowserDialog.SelectedPath = user_prefs.GetBackupDir();
                    folderBrowserDialog.Description = "Select Custom Backup Location";
                    DialogResult folderResult = folderBrowserDialog.ShowDialog();

                    if (folderResult == DialogResult.OK)
                    {
                        string selectedFolder = folderBrowserDialog.SelectedPath;
                        textBoxBackupPath.Text = selectedFolder;
                    }
                }
            }

        protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Creates every control, places them inside panel_box and the panel on the form, and
            /// hooks the Change button to BackupDirectoryButton_Click. Layout is suspended while
            /// the properties are set and resumed at the end.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPreferences));
                this.checkboxPrefixBackup = new CheckBox();
                this.checkBox_removeFilePrefix = new CheckBox();
                this.textBoxBackupPath = new TextBox();
                this.lbl_customBackupPath = new Label();
                this.button_backupPath = new Button();
                this.panel_box = new Panel();
                this.lbl_preferences = new Label();
                this.panel_box.SuspendLayout();
                this.SuspendLayout();
                // 
                // checkboxPrefixBackup
                // 
                this.checkboxPrefixBackup.AutoSize = true;
                this.checkboxPrefixBackup.Checked = true;
                this.checkboxPrefixBackup.CheckState = CheckState.Checked;
                this.checkboxPrefixBackup.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.checkboxPrefixBackup.ForeColor = System.Drawing.Color.DarkOrange;
                this.checkboxPrefixBackup.Location = new System.Drawing.Point(25, 121);
                this.checkboxPrefixBackup.Name = "checkboxPrefixBackup";
                this.checkboxPrefixBackup.Size = new System.Drawing.Size(299, 20);
                this.checkboxPrefixBackup.TabIndex = 0;
                this.checkboxPrefixBackup.Text = "Prefix Backup Directory with Original Sound Folder";
                this.checkboxPrefixBackup.UseVisualStyleBackColor = true;
                // 
                // checkBox_removeFilePrefix
                // 
                this.checkBox_removeFilePrefix.AutoSize = true;
                this.checkBox_removeFilePrefix.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.checkBox_removeFilePrefix.ForeColor = System.Drawing.Color.DarkOrange;
                this.checkBox_removeFilePrefix.Location = new System.Drawing.Point(25, 155);
                this.checkBox_removeFilePrefix.Name = "checkBox_removeFilePrefix";
                this.checkBox_removeFilePrefix.Size = new System.Drawing.Size(370, 20);
                this.checkBox_removeFilePrefix.TabIndex = 1;
                this.checkBox_removeFilePrefix.Text = "Remove User Default Script Prefix from Converted Files";
                this.checkBox_removeFilePrefix.UseVisualStyleBackColor = true;
                // 
                // textBoxBackupPath
                // 
                this.textBoxBackupPath.BackColor = System.Drawing.Color.LightGray;
                this.textBoxBackupPath.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.textBoxBackupPath.ForeColor = System.Drawing.Color.Black;
                this.textBoxBackupPath.Location = new System.Drawing.Point(25, 82);
                this.textBoxBackupPath.Name = "textBoxBackupPath";
                this.textBoxBackupPath.ReadOnly = true;
                this.textBoxBackupPath.Size = new System.Drawing.Size(394, 22);
                this.textBoxBackupPath.TabIndex = 4;
                // 
                // lbl_customBackupPath
                // 
                this.lbl_customBackupPath.AutoSize = true;
                this.lbl_customBackupPath.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.lbl_customBackupPath.ForeColor = System.Drawing.Color.DarkOrange;
                this.lbl_customBackupPath.Location = new System.Drawing.Point(25, 56);
                this.lbl_customBackupPath.Name = "lbl_customBackupPath";
                this.lbl_customBackupPath.Size = new System.Drawing.Size(184, 16);
                this.lbl_customBackupPath.TabIndex = 5;
                this.lbl_customBackupPath.Text = "Path To Store Converted Files";
                // 
                // button_backupPath
                // 
                this.button_backupPath.BackColor = System.Drawing.Color.LightGray;
                this.button_backupPath.FlatStyle = FlatStyle.Flat;
                this.button_backupPath.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.button_backupPath.ForeColor = System.Drawing.Color.Black;
                this.button_backupPath.Location = new System.Drawing.Point(436, 79);
                this.button_backupPath.Name = "button_backupPath";
                this.button_backupPath.Size = new System.Drawing.Size(102, 27);
                this.button_backupPath.TabIndex = 6;
                this.button_backupPath.Text = "Change";
                this.button_backupPath.UseVisualStyleBackColor = false;
                this.button_backupPath.Click += new System.EventHandler(this.BackupDirectoryButton_Click);
                // 
                // panel_box
                // 
                this.panel_box.BorderStyle = BorderStyle.FixedSingle;
                this.panel_box.Controls.Add(this.lbl_preferences);
                this.panel_box.Controls.Add(this.lbl_customBackupPath);
                this.panel_box.Controls.Add(this.button_backupPath);
                this.panel_box.Controls.Add(this.checkboxPrefixBackup);
                this.panel_box.Controls.Add(this.checkBox_removeFilePrefix);
                this.panel_box.Controls.Add(this.textBoxBackupPath);
                this.panel_box.Location = new System.Drawing.Point(12, 12);
                this.panel_box.Name = "panel_box";
                this.panel_box.Size = new System.Drawing.Size(610, 217);
                this.panel_box.TabIndex = 7;
                // 
                // lbl_preferences
                // 
                this.lbl_preferences.AutoSize = true;
                this.lbl_preferences.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                this.lbl_preferences.ForeColor = System.Drawing.Color.White;
                this.lbl_preferences.Location = new System.Drawing.Point(236, 10);
                this.lbl_preferences.Name = "lbl_preferences";
                this.lbl_preferences.Size = new System.Drawing.Size(123, 24);
                this.lbl_preferences.TabIndex = 7;
                this.lbl_preferences.Text = "Preferences";
                // 
                // UserPreferences
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.Black;
                this.ClientSize = new System.Drawing.Size(631, 243);
                this.Controls.Add(this.panel_box);
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "UserPreferences";
                this.StartPosition = FormStartPosition.CenterScreen;
                this.Text = "Preferences";
                this.panel_box.ResumeLayout(false);
                this.panel_box.PerformLayout();
                this.ResumeLayout(false);
            }
        }
    }
