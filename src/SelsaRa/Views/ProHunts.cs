/*
 * Edits and runs a line-based sound script kept as the items of commandListBox, beside a tree of
 * sound files built from gameCall.EnumerateSoundList. Most insert buttons and small modal dialogs
 * build a line from resource templates and hand it to InsertAtCurrentSelection, which sets
 * unsavedChanges; the save, open, new, clear and closing paths check that flag and currentFilePath
 * before writing. A clicked file can be measured or previewed through converter readers chosen by
 * its extension. A run parses each line into ScriptCommand and steps through it in
 * ProcessCommandsAsync, with repeat frames on a stack, cancellable waits and two looping channel
 * players.
 */
using AudioConversion;
using SelsaRa.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace SelsaRa.Views
{

    public class ProHunts : Form
    {
        /// <summary>
        /// Supplies the sound tree and TargetDrivePath, which is the root of every sound path built
        /// here. It also supplies DriveLetter for the reference resolver and the sound-list-changed
        /// flag that successful saves set.
        /// </summary>
        GameCall gameCall;
        /// <summary>
        /// Path of the script file the list was opened from or last saved as. Null means the script
        /// has no file yet, so every save path falls back to SaveAsScript. New and Clear All set it
        /// back to null.
        /// </summary>
        private string currentFilePath;
        /// <summary>
        /// Gates the channel 1 insert handlers. Opening a script or inserting a channel 1 sound
        /// sets it, and no method in this class sets it back to false, so it survives New and Clear
        /// All.
        /// </summary>
        private bool fileOpened = false;
        /// <summary>
        /// True when the list may differ from what was last written. InsertAtCurrentSelection,
        /// deletes and accepted replacements set it, and a successful write or a deliberate clear
        /// resets it. Closing, New, Open and Clear All read it to decide whether to offer a save.
        /// </summary>
        private bool unsavedChanges = false;
        /// <summary>
        /// Filled only by treeView_MouseClick, which clears it and adds the clicked node. It
        /// therefore holds at most one entry, and that entry is null when the click hit empty
        /// space. The length and preview buttons read it; sound inserts use treeView1.SelectedNode
        /// instead.
        /// </summary>
        private List<TreeNode> selectedNodes = new List<TreeNode>();
        /// <summary>
        /// Plays the single-file preview started by the Play button. It is separate from the two
        /// players a script run uses.
        /// </summary>
        private readonly AudioPlayer audioPlayer;
        /// <summary>
        /// Created anew at the start of each script run. The Stop button, StopProcessing and form
        /// closing cancel it, which ends a pending wait early and makes the run loop stop before
        /// its next line.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Set by StoreSoundPath and resolved to a full path by PlayResolvedSound when a channel 1
        /// play line runs. A later store line for the same channel replaces it for the next play.
        /// </summary>
        private string pilot1SoundPath;
        /// <summary>
        /// Channel 2 counterpart of pilot1SoundPath, set by StoreSoundPath and read by
        /// PlayResolvedSound.
        /// </summary>
        private string pilot2SoundPath;
        /// <summary>
        /// Decoded bytes of the current channel 1 sound. It is rebuilt from the file on every
        /// channel 1 play line and handed to the looping player.
        /// </summary>
        private MemoryStream pilot1Stream;
        /// <summary>
        /// Decoded bytes of the current channel 2 sound, rebuilt on every channel 2 play line.
        /// </summary>
        private MemoryStream pilot2Stream;
        /// <summary>
        /// Shared by PlayResolvedSound for both channels, while the length and preview paths each
        /// create their own Converter per call.
        /// </summary>
        private Converter converter = new Converter();
        /// <summary>
        /// Set by PlayResolvedSound once a channel has been started during a run. StopButton_Click
        /// cancels only when it is set, and OnFormClosing uses it to decide whether to cancel the
        /// run and stop both channel players.
        /// </summary>
        private bool isProcessing = false;
        /// <summary>
        /// Channel 1 player for script runs. Play lines start it looping, and pause, resume and
        /// stop lines act on it.
        /// </summary>
        private readonly AudioPlayer pilotAudioPlayer1;
        /// <summary>
        /// Channel 2 player for script runs, driven the same way as pilotAudioPlayer1.
        /// </summary>
        private readonly AudioPlayer pilotAudioPlayer2;
        /// <summary>
        /// True after a channel 1 play line started a sound and until a stop line clears it. While
        /// it is true, the next play line stops the running sound before it starts the new stream.
        /// </summary>
        private bool isPilot1Playing = false;
        /// <summary>
        /// Channel 2 counterpart of isPilot1Playing.
        /// </summary>
        private bool isPilot2Playing = false;
        /// <summary>
        /// True from the start of a preview until StopProHuntsSound. OnFormClosing and
        /// IsRegularSoundPlaying read it.
        /// </summary>
        private bool isSoundPlaying = false;
        /// <summary>
        /// Holds the bytes of the current preview. Each preview replaces it, and StopProHuntsSound
        /// and DisposePreviewStream dispose it.
        /// </summary>
        private MemoryStream previewStream = null;
        /// <summary>
        /// Ticks every 100 ms during a preview to show elapsed time. InitTimer replaces it before
        /// each preview.
        /// </summary>
        public Timer playbackTimer;
        /// <summary>
        /// Shows the elapsed run time while a script runs. InitScriptTimer creates it at the start
        /// of each run.
        /// </summary>
        public Timer pilotPlaybackTimer;
        /// <summary>
        /// Moment the preview started; PlaybackTimer_Tick subtracts it from DateTime.Now.
        /// </summary>
        private DateTime playbackStartTime;
        /// <summary>
        /// Moment the current run started; PilotPlaybackTimer_Tick subtracts it from DateTime.Now.
        /// </summary>
        private DateTime scriptStartTime;
        public const string UnresolvedMarker = "unresolved";

        private IContainer components = null;
        private Label ProHuntScriptLabel;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private TreeView treeView1;
        private Label SoundsLabel;
        private System.Windows.Forms.Button SoundInsertSpecialButton;
        private System.Windows.Forms.Button WaitButtonInsert;
        private Panel Pilot1Panel;
        private System.Windows.Forms.Button Pilot1StopButtonInsert;
        private Label Pilot1Label;
        private System.Windows.Forms.Button Pilot1CustomButtonInsert;
        private System.Windows.Forms.Button Pilot1ResumeButtonInsert;
        private System.Windows.Forms.Button Pilot1PauseButtonInsert;
        private Panel Pilot2Panel;
        private System.Windows.Forms.Button Pilot2StopButtonInsert;
        private Label Pilot2Label;
        private System.Windows.Forms.Button Pilot2CustomButtonInsert;
        private System.Windows.Forms.Button Pilot2ResumeButtonInsert;
        private System.Windows.Forms.Button Pilot2PauseButtonInsert;
        private System.Windows.Forms.Button Pilot2InsertButton;
        private System.Windows.Forms.Button Pilot2WaitButtonInsert;
        private Panel DrivesPanel;
        private Label DrivesLabel;
        private System.Windows.Forms.Button SoundInsertButton;
        private System.Windows.Forms.Button InsertBegin2Button;
        private System.Windows.Forms.Button Pilot2DrivesButton;
        private System.Windows.Forms.Button Pilot1DrivesButton;
        private System.Windows.Forms.Button InsertBegin1Button;
        private Panel WaitPanel;
        private Label WaitLabel;
        private System.Windows.Forms.Button StopUnloopedButton2Insert;
        private System.Windows.Forms.Button OperationsButton;
        private System.Windows.Forms.Button WaitRandomButtonInsert;
        private System.Windows.Forms.Button WaitDurationButtonInsert;
        private System.Windows.Forms.Button InsertEnd2Button;
        private System.Windows.Forms.Button InsertEnd1Button;
        private System.Windows.Forms.Button ApplyDrivesButton;
        private ListBox commandListBox;
        private System.Windows.Forms.Button SoundDeleteButton;
        private System.Windows.Forms.Button Pilot1PlayButtonInsert;
        private System.Windows.Forms.Button Pilot2PlayButtonInsert;
        private Label SequenceLabel;
        private System.Windows.Forms.Button WaitInterruptButton;
        private System.Windows.Forms.Button EndSequenceButton;
        private Panel SequencePanel;
        private System.Windows.Forms.Button ClearAllButton;
        private Panel UnitPanel;
        private Label UnitLabel;
        private System.Windows.Forms.Button Pilot2UnitButton;
        private System.Windows.Forms.Button Pilot3UnitButton;
        private System.Windows.Forms.Button Pilot1UnitButton;
        private System.Windows.Forms.Button CenterUnitButton;
        private Panel OptionsPanel;
        private System.Windows.Forms.Button DefinitionButton;
        private System.Windows.Forms.Button SequenceOptionsButton;
        private System.Windows.Forms.Button OptionsButton;
        private Label OptionsLabel;
        private Label SoundLengthLabel;
        private TextBox ProHuntSoundLengthTextBox;
        private System.Windows.Forms.Button SoundLengthButton;
        private System.Windows.Forms.Button PlayButton;
        private System.Windows.Forms.Button StopSoundButton;
        private TextBox ProHuntSoundPlaybackTextBox;
        private Label SoundPlaybackLabel;
        private System.Windows.Forms.Button WhileUpButton;
        private System.Windows.Forms.Button WhileDownButton;
        private System.Windows.Forms.Button PilotsPlayButton;
        private System.Windows.Forms.Button StopButton;
        private System.Windows.Forms.Button PilotsRunSequenceTimeButton;
        private TextBox ProHuntTotalRunTimeLabelOutput;
        private Label TotalRunTimeLabel;
        private System.Windows.Forms.Button Pilot2DriveButton;
        private System.Windows.Forms.Button Pilot1DriveButton;
        private Label PilotsPlaybackLabel;
        private TextBox ProHuntPILOTsTotalPlaybackBox;
        private ToolStripMenuItem openToolStripMenuItem;

        /// <summary>
        /// A script line split into three parts. In this class instances come only from Parse and
        /// are read by ProcessCommandsAsync, ExecuteCommandAsync and CalculateTotalWaitDuration.
        /// </summary>
        public class ScriptCommand
        {
            public string Command { get; set; }   // e.g. Play, Wait, Sound
            public string Identifier { get; set; } // e.g. PILOT1, SOUND2
            public string Value { get; set; }     // e.g. value to wait (if not a sound)

            /// <summary>
            /// The three groups of the regular-expression match become Command, Identifier and
            /// Value, and Value has surrounding double quotes trimmed. A line that does not match
            /// still yields a failed Match whose groups report empty values. In that case Command
            /// and Identifier become empty strings and Value becomes null, without throwing.
            /// </summary>
            public static ScriptCommand Parse(string input)
            {
                Match match = Regex.Match(input, ResourceText.Resources2.vm());

                ScriptCommand command = new ScriptCommand
                {
                    Command = match.Groups[1].Value,
                    Identifier = match.Groups[2].Value,
                    Value = match.Groups[3].Success ? match.Groups[3].Value.Trim('"') : null
                };

                // Special case: move the identifier into Value
                if (command.Command.StartsWith(ResourceText.Resources2.fg(), StringComparison.OrdinalIgnoreCase))
                {
                    // Commands with this prefix carry their number in the second group. Moving it
                    // into Value puts it where CalculateTotalWaitDuration and the wait branches of
                    // ExecuteCommandAsync read numbers with double.TryParse. Identifier is left
                    // null for them.
                    command.Value = command.Identifier;
                    command.Identifier = null;
                }

                return command;
            }
        }

        /// <summary>
        /// The order of steps matters. The three players are built first, and InitializeComponent
        /// must run before any control is touched. LoadImages runs before PopulateTreeView, so the
        /// image indexes 0 and 1 that CreateNode assigns already exist.
        /// </summary>
        public ProHunts(GameCall gameCall) 
        {
            audioPlayer = new AudioPlayer(this);
            this.pilotAudioPlayer1 = new AudioPlayer(this);
            this.pilotAudioPlayer2 = new AudioPlayer(this);

            this.gameCall = gameCall;
            InitializeComponent();
            var soundList = gameCall.EnumerateSoundList();

            // The tree's MouseClick is hooked here rather than in InitializeComponent, and it is
            // the only thing that fills selectedNodes.
            treeView1.MouseClick += treeView_MouseClick;
            LoadImages();
            PopulateTreeView(soundList);
            FormClosing += new FormClosingEventHandler(OnFormClosing);
            ProHuntTotalRunTimeLabelOutput.Text = ResourceText.Resources2.Eh();
            // Keeping the selection visible while focus sits on a button matters because sound
            // inserts read treeView1.SelectedNode after the user has clicked an insert button.
            treeView1.HideSelection = false;
        }

        /// <summary>
        /// Reports only the preview flag and says nothing about the two script channels.
        /// </summary>
        public bool IsRegularSoundPlaying()
        {
            if (isSoundPlaying)
                return true;

            return false;
        }

        /// <summary>
        /// Runs in three stages: cancel a running script and stop both channel players, stop a
        /// preview, then offer to save. Failures in the first two stages are swallowed so the close
        /// can continue. Any answer other than Yes to the save prompt closes without writing.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            if (isProcessing)
            {
                try
                {
                    // isProcessing is set only during a run, after ProcessCommandsAsync has
                    // created _cts, so this cancel ends any pending wait in that run.
                    _cts.Cancel();
                    pilotAudioPlayer1.StopAudio();
                    pilotAudioPlayer2.StopAudio();
                }
                catch (Exception) { /* Do nothing */ }
            }

            if (isSoundPlaying)
            {
                try
                {
                    audioPlayer.StopAudio();
                    DisposePreviewStream();
                    playbackTimer.Stop();
                }
                catch (Exception) { /* Do nothing */ }
            }

            if (unsavedChanges)
            {
                // The Yes path mirrors SaveToolStripMenuItem_Click: it writes to currentFilePath
                // when one is set and uses SaveAsScript otherwise. The check after it then keeps
                // the form open while unsavedChanges is still true.
                if (TwoButtonPrompt.Show(ResourceText.Resources2.dc(), ResourceText.Resources2.dD(), ResourceText.Resources2.dd()) == DialogResult.Yes)
                {
                    if (currentFilePath != null)
                    {
                        if (currentFilePath != null)
                        {
                            try
                            {
                                // Gather all lines from the commandListBox.
                                List<string> linesList = new List<string>();
                                // Each item's ToString text becomes one line of the file, so the
                                // file holds exactly what the list shows, in list order.
                                foreach (var item in commandListBox.Items)
                                {
                                    linesList.Add(item.ToString());
                                }

                                // Write the lines to the script file.
                                try
                                {
                                    // The sound-list flag on gameCall is set only after the write
                                    // succeeded, and only when it is not already set.
                                    File.WriteAllLines(currentFilePath, linesList);
                                    if (!gameCall.CheckSoundListChange())
                                    {
                                        gameCall.SetSoundListChanged();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Globals.FPLOG.Error(ResourceText.Resources2.EI() + ex.Message);
                                    // Rethrowing skips the success message and the reset of
                                    // unsavedChanges. The outer catch then reports the error, and
                                    // the check further down cancels the close.
                                    throw;
                                }
                            
                                MessageBox.Show(currentFilePath + ResourceText.Resources2.Ei(),
                                                ResourceText.Resources2.EJ(),
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                                unsavedChanges = false;
                            }
                            catch (Exception ex)
                            {
                                Globals.FPLOG.Error(ResourceText.Resources2.Ej() + currentFilePath + ResourceText.Resources2.EK() + ex.Message);
                                MessageBox.Show(ResourceText.Resources2.Ek() + ex.Message,
                                                ResourceText.Resources2.E(),
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            SaveAsScript();
                        }
                    }
                    else
                    {
                        SaveAsScript();
                    }
                    // A failed or cancelled save keeps the form open with its lines.
                    if (unsavedChanges)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            base.Dispose();
        }

        /// <summary>
        /// Rebuilds the tree from scratch. Every top-level item becomes a root node, and
        /// PopulateNode adds its children depth first. ExpandAll then opens every folder so all
        /// sounds are visible at once.
        /// </summary>
        private void PopulateTreeView(List<GameCall.FileSystemItem> items)
        {
            treeView1.Nodes.Clear();
            foreach (var item in items)
            {
                TreeNode node = CreateNode(item);
                treeView1.Nodes.Add(node);
                PopulateNode(node, item.Children);
            }
            treeView1.ExpandAll();
        }

        /// <summary>
        /// The order of the Add calls fixes the indexes CreateNode relies on: 0 for folders and 1
        /// for files. Swapping the two calls swaps every icon.
        /// </summary>
        private void LoadImages()
        {
            ImageList imageList = new ImageList();
            imageList.Images.Add(AudioConversion.Resources2.GetBitmap04()); // Folder icon
            imageList.Images.Add(AudioConversion.Resources2.GetBitmap01()); // File
            treeView1.ImageList = imageList;
        }

        /// <summary>
        /// Adds each child under parentNode and recurses only into directories, so the Children of
        /// file items are never read here.
        /// </summary>
        private void PopulateNode(TreeNode parentNode, List<GameCall.FileSystemItem> children)
        {
            foreach (var child in children)
            {
                TreeNode childNode = CreateNode(child);
                parentNode.Nodes.Add(childNode);

                // Recursively populate child nodes
                if (child.IsDirectory)
                {
                    PopulateNode(childNode, child.Children);
                }
            }
        }

        /// <summary>
        /// The node text is item.Name, which getFullPath and TreeNode.FullPath later join into a
        /// path. The item itself is kept in Tag.
        /// </summary>
        private TreeNode CreateNode(GameCall.FileSystemItem item)
        {
            TreeNode node = new TreeNode(item.Name);
            node.Tag = item; // Store the item as a tag
            if (item.IsDirectory)
            {
                node.ImageIndex = 0; // Folder icon
                node.SelectedImageIndex = 0;
            }
            else
            {
                node.ImageIndex = 1; // File icon
                node.SelectedImageIndex = 1;
            }
            return node;
        }


        /* FORM CONTROLS */

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ExitMenuStrip_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so OnFormClosing's save prompt and cleanup still run.
            Close();
        }

        /// <summary>
        /// Saves pending changes to the current file, or asks for a new file, and then clears the
        /// script. A failed or cancelled save keeps the unsaved lines.
        /// </summary>
        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pending changes are written here without asking first. Whether the list is then
            // cleared depends only on the write or on SaveAsScript succeeding.
            if (unsavedChanges)
            {
                if (currentFilePath != null)
                {
                    try
                    {
                        // Gather all lines from the commandListBox.
                        List<string> linesList = new List<string>();
                        foreach (var item in commandListBox.Items)
                        {
                            linesList.Add(item.ToString());
                        }

                        // Write the lines to the script file.
                        try
                        {
                            File.WriteAllLines(currentFilePath, linesList);
                        }
                        catch (Exception ex)
                        {
                            Globals.FPLOG.Error(ResourceText.Resources2.EI() + ex.Message);
                            throw;
                        }

                        MessageBox.Show(currentFilePath + ResourceText.Resources2.Ei(),
                                        ResourceText.Resources2.EJ(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        unsavedChanges = false;
                    }
                    catch (Exception ex)
                    {
                        Globals.FPLOG.Error(ResourceText.Resources2.Ej() + currentFilePath + ResourceText.Resources2.EK() + ex.Message);
                        MessageBox.Show(ResourceText.Resources2.Ek() + ex.Message,
                                        ResourceText.Resources2.E(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // If there's no current file, prompt for a file location instead.
                    SaveAsScript();
                }
                // A failed write or a cancelled Save As leaves unsavedChanges true, and returning
                // here keeps the lines.
                if (unsavedChanges)
                {
                    return;
                }
            }

            // Clearing the path makes the next save go through SaveAsScript. fileOpened is left
            // alone, so the channel 1 insert buttons stay usable.
            commandListBox.Items.Clear();
            unsavedChanges = false;
            currentFilePath = null;
        }

        /// <summary>
        /// unsavedChanges is cleared only when the write succeeded; a cancelled save dialog or a
        /// failed write keeps it.
        /// </summary>
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (currentFilePath != null)
            {
                try
                {
                    // Gather all lines from the commandListBox.
                    List<string> linesList = new List<string>();
                    foreach (var item in commandListBox.Items)
                    {
                        linesList.Add(item.ToString());
                    }

                    // Write the lines to the script file.
                    try
                    {
                        File.WriteAllLines(currentFilePath, linesList);
                        if (!gameCall.CheckSoundListChange())
                        {
                            gameCall.SetSoundListChanged();
                        }
                    }
                    catch (Exception ex)
                    {
                        Globals.FPLOG.Error(ResourceText.Resources2.EI() + ex.Message);
                        throw;
                    }

                    MessageBox.Show(currentFilePath + ResourceText.Resources2.Ei(),
                                    ResourceText.Resources2.EJ(),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    unsavedChanges = false;
                }
                catch (Exception ex)
                {
                    // This catch covers the rethrown write error and any failure while the lines
                    // are gathered. The list, the path and unsavedChanges are left as they were.
                    Globals.FPLOG.Error(ResourceText.Resources2.Ej() + currentFilePath + ResourceText.Resources2.EK() + ex.Message);
                    MessageBox.Show(ResourceText.Resources2.Ek() + ex.Message,
                                    ResourceText.Resources2.E(),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
            else
            {
                // If there's no current file, prompt for a file location instead.
                SaveAsScript();
            }
        }

        /// <summary>
        /// Loads a script and asks the resolver whether any referenced sounds map to other files on
        /// the drive. The user may accept the replacements, and the run-time estimate is then
        /// refreshed. Unsaved changes are offered for saving first; a failed or cancelled save opens
        /// nothing.
        /// </summary>
        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Answering No drops the pending changes and goes straight on to the file dialog.
            // Answering Yes reuses the Save menu handler, which opens Save As when the script has
            // no file yet.
            if (unsavedChanges && TwoButtonPrompt.Show(ResourceText.Resources2.dc(), ResourceText.Resources2.dD(), ResourceText.Resources2.dd()) == DialogResult.Yes)
            {
                SaveToolStripMenuItem_Click(sender, e);
                if (unsavedChanges)
                {
                    return;
                }
            }
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = ResourceText.Resources2.EL();
                ofd.Title = ResourceText.Resources2.El();
                // Both flags start false for each open. Replacements are applied only when at
                // least one was found and the user accepted the prompt.
                bool replacementsAccepted = false;
                bool replacementsFound = false;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The file is read before anything else changes. An unreadable file
                        // therefore jumps to the catch with the old list, path and flags intact.
                        string[] linesArray = File.ReadAllLines(ofd.FileName);
                        // The resolver gets the script path, the target drive path and the drive
                        // letter. Its result is used below as a map from text searched for in the
                        // lines to replacement text, with a marker value for entries that have no
                        // replacement.
                        ReferenceResolver resolver = new ReferenceResolver(ofd.FileName, gameCall.TargetDrivePath, gameCall.DriveLetter);
                        Dictionary<string, string> resolvedFiles = resolver.GetResolvedFiles();

                        // A null map skips both prompts, and the lines load unchanged.
                        if (resolvedFiles != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            // A single value other than the marker is enough to offer
                            // replacements. When every value is the marker, only the warning
                            // listing them is shown.
                            if (resolvedFiles.Any(kvp => kvp.Value != ResourceText.Resources2.vN()))
                                replacementsFound = true;

                            // The listing covers every pair, unresolved ones included, as two text
                            // lines followed by a blank line.
                            foreach (var kvp in resolvedFiles)
                            {
                                sb.AppendLine(ResourceText.Resources2.EM() + kvp.Key);
                                sb.AppendLine(ResourceText.Resources2.Em() + kvp.Value);
                                sb.AppendLine();
                            }

                            if (replacementsFound)
                            {
                                if (TwoButtonPrompt.Show(ResourceText.Resources2.EN() + sb + ResourceText.Resources2.En(), ResourceText.Resources2.EO(), ResourceText.Resources2.Eo()) == DialogResult.Yes)
                                {
                                    replacementsAccepted = true;
                                    // Accepting marks the game's sound list as changed at once,
                                    // before any line is loaded.
                                    gameCall.SetSoundListChanged();
                                }
                            }
                            else
                            {
                                MessageBox.Show(ResourceText.Resources2.EP() + sb, ResourceText.Resources2.Ep(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        // The list is cleared only after the read and the prompts. Declining the
                        // replacements still loads the file, just with its original text.
                        commandListBox.Items.Clear();

                        foreach (string line in linesArray)
                        {
                            bool added = false;

                            if (replacementsAccepted && replacementsFound)
                            {
                                // Once replacements are accepted, the list differs from the file
                                // on disk. Setting the flag lets the replaced lines be saved over
                                // the opened file.
                                unsavedChanges = true;
                                foreach (var kvp in resolvedFiles)
                                {
                                    // Only the first matching key is replaced in each line, and
                                    // every occurrence of it in that line. A line that matches a
                                    // second key keeps that second reference. A sound left unresolved
                                    // (the marker) keeps its path.
                                    if (line.Contains(kvp.Key) && kvp.Value != ResourceText.Resources2.vN())
                                    {
                                        commandListBox.Items.Add(line.Replace(kvp.Key, kvp.Value)); // Add updated sound
                                        added = true;
                                        break; // Exit the loop once a replacement is done
                                    }
                                }
                            }

                            if (!added) // Add only if it wasn’t processed with a replacement
                            {
                                // Lines without a replacement keep their original text, and every
                                // line keeps its position, so the list order matches the file.
                                commandListBox.Items.Add(line);
                            }
                        }

                        // From here on, Save writes back to the opened file, including any
                        // accepted replacements.
                        currentFilePath = ofd.FileName;
                        fileOpened = true;
                        // Opening enables the insert buttons of both channels at once, whereas
                        // InsertSoundCommand enables only the channel it inserted for.
                        WaitButtonInsert.Enabled = true;
                        Pilot1PauseButtonInsert.Enabled = true;
                        Pilot1ResumeButtonInsert.Enabled = true;
                        Pilot1CustomButtonInsert.Enabled = true;
                        Pilot1StopButtonInsert.Enabled = true;
                        Pilot1PlayButtonInsert.Enabled = true;
                        Pilot2WaitButtonInsert.Enabled = true;
                        Pilot2CustomButtonInsert.Enabled = true;
                        Pilot2PlayButtonInsert.Enabled = true;
                        Pilot2StopButtonInsert.Enabled = true;
                        Pilot2ResumeButtonInsert.Enabled = true;
                        Pilot2PauseButtonInsert.Enabled = true;

                        // Create a TimeSpan from the calculated duration
                        TimeSpan totalWaitDuration = CalculateTotalWaitDuration(commandListBox);

                        // Format the duration as HH:mm:ss
                        string formattedRunTime = string.Format(ResourceText.Resources2.EQ(), (int)totalWaitDuration.TotalHours, totalWaitDuration.Minutes, totalWaitDuration.Seconds);

                        // Update the label with the formatted time
                        ProHuntTotalRunTimeLabelOutput.Text = formattedRunTime;
                    }
                    catch (Exception ex)
                    {
                        // The log names currentFilePath, which at this point is still the file
                        // that was current before the failed open, or null.
                        Globals.FPLOG.Error(ResourceText.Resources2.Eq() + currentFilePath + ResourceText.Resources2.EK() + ex.Message);
                        MessageBox.Show(ResourceText.Resources2.ER() + ex.Message,
                                        ResourceText.Resources2.E(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a Save dialog rooted in a folder under the root of the target drive, creating that
        /// folder if needed, and writes the list to the chosen file. Only a successful write
        /// updates currentFilePath and clears unsavedChanges. A cancelled dialog changes nothing,
        /// which the New, Clear All and closing paths detect through the flag.
        /// </summary>
        private void SaveAsScript()
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = ResourceText.Resources2.EL();
                sfd.DefaultExt = ResourceText.Resources2.Er();
                sfd.AddExtension = true;
                sfd.Title = ResourceText.Resources2.ES();

                // Path.GetPathRoot keeps only the root part of TargetDrivePath, for example D:\
                // from D:\Games\Data, and the resource folder name is appended to it.
                string defaultSaveDirectory = System.IO.Path.Combine(System.IO.Path.GetPathRoot(gameCall.TargetDrivePath), ResourceText.Resources2.W());

                if (!System.IO.Directory.Exists(defaultSaveDirectory))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(defaultSaveDirectory);
                    }
                    catch (Exception ex)
                    {
                        // A failed CreateDirectory is only logged. The dialog still opens, with
                        // InitialDirectory pointing at a folder that does not exist.
                        Globals.FPLOG.Error(ResourceText.Resources2.Es() + ex.Message);
                    }
                }

                sfd.InitialDirectory = defaultSaveDirectory;

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Gather all lines from the commandListBox.
                        List<string> linesList = new List<string>();
                        foreach (var item in commandListBox.Items)
                        {
                            linesList.Add(item.ToString());
                        }

                        // Write the lines to the script file.
                        try
                        {
                            File.WriteAllLines(sfd.FileName, linesList);
                            if (!gameCall.CheckSoundListChange())
                            {
                                gameCall.SetSoundListChanged();
                            }
                        }
                        catch (Exception ex)
                        {
                            Globals.FPLOG.Error(ResourceText.Resources2.ET() + ex.Message);
                            throw;
                        }
 
                        // A failed write is passed on to the error message below, so the success
                        // message, the cleared flag and the new current file follow only a write.
                        MessageBox.Show(ResourceText.Resources2.Et(),
                                        ResourceText.Resources2.EJ(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        unsavedChanges = false;
                        currentFilePath = sfd.FileName;
                    }
                    catch (Exception ex)
                    {
                        // The log names currentFilePath, which still holds the previous file or
                        // null, because the new name is assigned only after a successful write.
                        Globals.FPLOG.Error(ResourceText.Resources2.Ej() + currentFilePath + ResourceText.Resources2.EK() + ex.Message);
                        MessageBox.Show(ResourceText.Resources2.Ek() + ex.Message,
                                        ResourceText.Resources2.E(),
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAsScript();
        }

        /// <summary>
        /// Inserts one fixed resource line after the current selection. No channel number or tree
        /// selection is involved.
        /// </summary>
        private void SoundInsertButton_Click(object sender, EventArgs e)
        {
            InsertAtCurrentSelection(ResourceText.Resources2.EU());
        }

        /// <summary>
        /// Deletes the selected line, then selects the line now at that index, or the new last line
        /// when the last one was removed. With five lines and the fifth selected, index 4 is
        /// removed and Math.Min(4, 3) selects index 3. With no selection, only a message is shown.
        /// </summary>
        private void SoundDeleteButton_Click(object sender, EventArgs e)
        {
            if (commandListBox.SelectedIndex != -1)
            {
                // After RemoveAt the ListBox has no selection, so the index is kept from before.
                int index = commandListBox.SelectedIndex;
                commandListBox.Items.RemoveAt(index);
                if (commandListBox.Items.Count > 0)
                {
                    commandListBox.SelectedIndex = Math.Min(index, commandListBox.Items.Count - 1);
                }
                unsavedChanges = true;
            }
            else
            {
                MessageBox.Show(ResourceText.Resources2.Eu(),
                                ResourceText.Resources2.EV(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);

            }
        }

        private void SoundInsertSpecialButton_Click(object sender, EventArgs e)
        {
            // Channel 1 sound insert; InsertSoundCommand does the selection checks and the button
            // enabling.
            InsertSoundCommand(1);
            unsavedChanges = true;
        }

        /// <summary>
        /// Builds a sound line for the sound selected in the tree, and enables the matching
        /// channel's insert buttons. Folders and an empty selection are refused with a warning.
        /// </summary>
        private void InsertSoundCommand(int pilotNumber)
        {
            // The tree's own selection is used here rather than selectedNodes, so a node chosen
            // with the keyboard also counts.
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show(ResourceText.Resources2.Ev(), ResourceText.Resources2.EV(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // A node with child nodes is refused as a folder. The test looks only at the node's
            // child count.
            if (treeView1.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show(ResourceText.Resources2.Ev(), ResourceText.Resources2.EW(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // For a leaf under two folders, this yields the root text, the middle folder text and
            // the leaf text joined by the resource separator, with no drive prefix.
            string selectedPath = getFullPath(treeView1.SelectedNode);
            string soundCommand = string.Format(ResourceText.Resources2.Ew(), pilotNumber, FormatSoundPath(selectedPath));
            // getStartIndex returns either 0 or the list length and never an index in between. The
            // branch below therefore only asks whether any line starts with the prefix.
            int startIndex = getStartIndex(commandListBox);
            // When none of the lines starts with the prefix, the new sound line goes to the very
            // top of the script. Otherwise it follows the current selection like any other insert.
            if (startIndex > 0)
            {
                InsertAtCurrentSelection(soundCommand);
            }
            else
            {
                // This insert does not move the selection.
                commandListBox.Items.Insert(startIndex, soundCommand);
                unsavedChanges = true;
            }

            // Channel 1 also sets fileOpened, which the channel 1 insert handlers check. The
            // channel 2 handlers have no such check and rely on their buttons being enabled here.
            if (pilotNumber == 1)
            {
                fileOpened = true;
                WaitButtonInsert.Enabled = true;
                Pilot1PauseButtonInsert.Enabled = true;
                Pilot1ResumeButtonInsert.Enabled = true;
                Pilot1CustomButtonInsert.Enabled = true;
                Pilot1StopButtonInsert.Enabled = true;
                Pilot1PlayButtonInsert.Enabled = true;
                return;
            }
            if (pilotNumber == 2)
            {
                Pilot2WaitButtonInsert.Enabled = true;
                Pilot2CustomButtonInsert.Enabled = true;
                Pilot2PlayButtonInsert.Enabled = true;
                Pilot2StopButtonInsert.Enabled = true;
                Pilot2ResumeButtonInsert.Enabled = true;
                Pilot2PauseButtonInsert.Enabled = true;
            }
        }
            private string getFullPath(TreeNode node)
        {
            // A null node yields an empty path rather than an exception.
            if (node == null)
            {
                return string.Empty;
            }

            // Builds the path from the leaf upward, prepending each parent's text and the resource
            // separator until the root has been added.
            string path = node.Text;
            TreeNode parent = node.Parent;

            while (parent != null)
            {
                path = parent.Text + ResourceText.Resources2.EX() + path;
                parent = parent.Parent;
            }

            return path;
        }

        private string FormatSoundPath(string path)
        {
            // Puts the resource prefix in front of the tree path before the path is formatted into
            // a sound line.
            return ResourceText.Resources2.Ex() + path;
        }

        /// <summary>
        /// Checks every line for the resource prefix, without stopping early. Any match returns the
        /// list length; otherwise it returns 0.
        /// </summary>
        private int getStartIndex(ListBox listBox)
        {
            bool characterFound = false;
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                if (listBox.Items[i].ToString().StartsWith(ResourceText.Resources2.EY()))
                {
                    characterFound = true;
                }
            }
            if (characterFound)
            {
                return listBox.Items.Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Keeps prompting until the user cancels, submits empty text, or enters a whole number
        /// from 0 to 40 inclusive. Entering 12 inserts a line formatted with the channel number and
        /// 12; entering 41 or abc shows the warning and prompts again. The text box opens empty
        /// each time, because InputBox only writes value back and never reads it.
        /// </summary>
        private void InsertWaitTime(int pilotNumber)
        {
            int result;
            string input = ResourceText.Resources2.c();
            while (InputBox(ResourceText.Resources2.Ey(), ResourceText.Resources2.EZ(), ref input) == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(input))
                {
                    return;
                }
                else if (int.TryParse(input, out result) && result >= 0 && result <= 40)
                {
                    string waitCommand = string.Format(ResourceText.Resources2.ea(), pilotNumber, result);
                    InsertAtCurrentSelection(waitCommand);
                    return;
                }
                // Reached only for invalid input. The while condition then shows the prompt again.
                MessageBox.Show(ResourceText.Resources2.Ez(), ResourceText.Resources2.eA(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void WaitButtonInsert_Click(object sender, EventArgs e)
        {
            // fileOpened is set by opening a script or by inserting a channel 1 sound.
            if (!fileOpened)
            {
                MessageBox.Show(ResourceText.Resources2.eB(),
                                ResourceText.Resources2.aH(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            InsertWaitTime(1);
        }

        /// <summary>
        /// Builds a fresh fixed-size modal form on every call. The OK and Cancel buttons close it
        /// through their DialogResult, and AcceptButton and CancelButton bind them to Enter and
        /// Escape. The text is copied into value whatever closed the form, so callers must check
        /// the returned result before using it.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            System.Windows.Forms.Button buttonOk = new System.Windows.Forms.Button();
            System.Windows.Forms.Button buttonCancel = new System.Windows.Forms.Button();

            form.Text = title;
            label.Text = promptText;
            buttonOk.Text = ResourceText.Resources2.bL();
            buttonCancel.Text = ResourceText.Resources2.Bt();

            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(36, 15, 200, 13);
            textBox.SetBounds(36, 30, 200, 20);
            buttonOk.SetBounds(35, 60, 66, 20);
            buttonCancel.SetBounds(125, 60, 66, 20);

            label.AutoSize = true;

            form.ClientSize = new Size(300, 100);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.Controls.AddRange(new System.Windows.Forms.Control[] { label, textBox, buttonOk, buttonCancel });
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            return dialogResult;
        }

        /// <summary>
        /// The template receives the channel number as its only argument. The pause, resume and
        /// stop helpers below work the same way, each with its own template.
        /// </summary>
        private void InsertPlayCommand(int pilotNumber)
        {
            InsertAtCurrentSelection(string.Format(ResourceText.Resources2.eb(), pilotNumber));
        }

        private void InsertPauseCommand(int pilotNumber)
        {
            InsertAtCurrentSelection(string.Format(ResourceText.Resources2.eC(), pilotNumber));
        }

        private void InsertResumeCommand(int pilotNumber)
        {
            InsertAtCurrentSelection(string.Format(ResourceText.Resources2.ec(), pilotNumber));
        }

        private void InsertStopCommand(int pilotNumber)
        {
            InsertAtCurrentSelection(string.Format(ResourceText.Resources2.eD(), pilotNumber));
        }

        /// <summary>
        /// All four channel 1 handlers follow this pattern: warn and stop unless fileOpened is set,
        /// otherwise insert through the helper for channel 1.
        /// </summary>
        private void Pilot1PlayButtonInsert_Click(object sender, EventArgs e)
        {
            if (!fileOpened)
            {
                MessageBox.Show(ResourceText.Resources2.ed(),
                                ResourceText.Resources2.aH(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            InsertPlayCommand(1);
        }

        private void Pilot1PauseButtonInsert_Click(object sender, EventArgs e)
        {
            if (!fileOpened)
            {
                MessageBox.Show(ResourceText.Resources2.eE(),
                                ResourceText.Resources2.aH(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;

            }
            InsertPauseCommand(1);

        }

        private void Pilot1ResumeButtonInsert_Click(object sender, EventArgs e)
        {
            if (!fileOpened)
            {
                MessageBox.Show(ResourceText.Resources2.ee(),
                                ResourceText.Resources2.aH(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            InsertResumeCommand(1);
        }

        private void Pilot1StopButtonInsert_Click(object sender, EventArgs e)
        {
            if (!fileOpened)
            {
                MessageBox.Show(ResourceText.Resources2.eF(),
                                ResourceText.Resources2.aH(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }
            InsertStopCommand(1);
        }

        /// <summary>
        /// Unlike InsertWaitTime, this asks only once. A whole number from -9 to 9 inserts a line,
        /// and anything else shows a warning and ends without inserting. So -3 is accepted and 10
        /// is refused. Empty text or Cancel inserts nothing and shows nothing.
        /// </summary>
        private void InsertCustomWaitValue(int pilotNumber)
        {
            string input = ResourceText.Resources2.c();
            if (InputBox(ResourceText.Resources2.ef(), ResourceText.Resources2.eG(), ref input) == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(input))
                {
                    return;
                }
                else if (int.TryParse(input, out int result) && result >= -9 && result <= 9)
                {
                    string waitCommand = string.Format(ResourceText.Resources2.eg(), pilotNumber, result);
                    InsertAtCurrentSelection(waitCommand);
                }
                else
                {
                    MessageBox.Show(ResourceText.Resources2.eH(),
                                    ResourceText.Resources2.eA(),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                }
            }
        }

        private void Pilot1CustomButtonInsert_Click(object sender, EventArgs e)
        {
            if (!fileOpened)
            {
                MessageBox.Show(ResourceText.Resources2.eh(),
                                ResourceText.Resources2.aH(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;

            }
            InsertCustomWaitValue(1);
        }

        /// <summary>
        /// The channel 2 handlers skip the fileOpened check. Their buttons start disabled and are
        /// enabled only by InsertSoundCommand(2) or by opening a script.
        /// </summary>
        private void Pilot2PlayButtonInsert_Click(object sender, EventArgs e)
        {
            InsertPlayCommand(2);
        }

        private void Pilot2PauseButtonInsert_Click(object sender, EventArgs e)
        {
            InsertPauseCommand(2);
        }

        private void Pilot2ResumeButtonInsert_Click(object sender, EventArgs e)
        {
            InsertResumeCommand(2);
        }

        private void Pilot2StopButtonInsert_Click(object sender, EventArgs e)
        {
            InsertStopCommand(2);
        }

        private void Pilot2CustomButtonInsert_Click(object sender, EventArgs e)
        {
            InsertCustomWaitValue(2);
        }

        private void Pilot2WaitButtonInsert_Click(object sender, EventArgs e)
        {
            InsertWaitTime(2);
        }

        private void Pilot2InsertButton_Click(object sender, EventArgs e)
        {
            InsertSoundCommand(2);
        }

        private void StopUnloopedButton2Insert_Click(object sender, EventArgs e)
        {
            // The fixed resource line is inserted only after the user confirms with Yes.
            if (TwoButtonPrompt.Show(ResourceText.Resources2.eI(), ResourceText.Resources2.ei(), ResourceText.Resources2.eJ()) == DialogResult.Yes)
            {
                InsertAtCurrentSelection(ResourceText.Resources2.ej());
            }
        }

        /// <summary>
        /// Loops like InsertWaitTime but accepts 1 to 100 and has no empty-input exit. Empty text
        /// fails int.TryParse and brings back the warning and the prompt, so Cancel is the only way
        /// out without a value.
        /// </summary>
        private void WaitRandomButtonInsert_Click(object sender, EventArgs e)
        {
            int result;
            string input = ResourceText.Resources2.c();
            while (InputBox(ResourceText.Resources2.eK(), ResourceText.Resources2.ek(), ref input) == DialogResult.OK)
            {
                if (int.TryParse(input, out result) && result >= 1 && result <= 100)
                {
                    string waitCommand = string.Format(ResourceText.Resources2.el(), result);
                    InsertAtCurrentSelection(waitCommand);
                    return;
                }
                MessageBox.Show(ResourceText.Resources2.eL(), ResourceText.Resources2.eA(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds a unit-and-value dialog. The combo box offers three units, and the number box
        /// allows 1 to 59, or 1 to 4 when the third unit is selected. The chosen unit text is
        /// uppercased and formatted together with the value.
        /// </summary>
        private void WaitDurationButtonInsert_Click(object sender, EventArgs e)
        {
            using (Form dialog = new Form())
            {
                NumericUpDown nudValue;
                ComboBox comboBox1;

                dialog.Width = 300;
                dialog.Height = 150;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.Text = ResourceText.Resources2.eM();
                dialog.StartPosition = FormStartPosition.CenterScreen;

                comboBox1 = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.em(), ResourceText.Resources2.eN(), ResourceText.Resources2.en() },
                    Left = 20,
                    Top = 20,
                    Width = 100
                };
                dialog.Controls.Add(comboBox1);

                nudValue = new NumericUpDown
                {
                    Left = 140,
                    Top = 20,
                    Width = 100,
                    Minimum = 1,
                    Maximum = 59
                };
                dialog.Controls.Add(nudValue);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 50, Top = 60, Width = 75 };
                dialog.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 150, Top = 60, Width = 75 };
                dialog.Controls.Add(btnCancel);
                dialog.AcceptButton = btnOk;
                dialog.CancelButton = btnCancel;

                // The handler is attached before SelectedIndex is set to 0, so it runs once at
                // startup and applies the first unit's limits. Every unit change resets the value
                // to 1; choosing the third unit while 30 is shown drops the value to 1 and caps it
                // at 4.
                comboBox1.SelectedIndexChanged += (s, args) =>
                {
                    nudValue.Minimum = 1;
                    nudValue.Maximum = (comboBox1.SelectedItem.ToString() == ResourceText.Resources2.en() ? 4 : 59);
                    nudValue.Value = nudValue.Minimum;
                };

                comboBox1.SelectedIndex = 0;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string command = comboBox1.SelectedItem.ToString();
                    int value = (int)nudValue.Value;
                    InsertAtCurrentSelection(string.Format(ResourceText.Resources2.eO(), command.ToUpper(), value));
                    // The total run time is recomputed right after the insert, so the box reflects
                    // the new line.
                    TimeSpan totalWaitDuration = CalculateTotalWaitDuration(commandListBox);
                    ProHuntTotalRunTimeLabelOutput.Text = string.Format(ResourceText.Resources2.EQ(), (int)totalWaitDuration.TotalHours, totalWaitDuration.Minutes, totalWaitDuration.Seconds);
                }
            }
        }

        /// <summary>
        /// Offers five fixed choices. The inserted line is a resource prefix followed by the chosen
        /// text exactly as the combo box shows it.
        /// </summary>
        private void OperationsButton_Click(object sender, EventArgs e)
        {
            using (Form operationsPopup = new Form())
            {
                ComboBox operationsComboBox;
                operationsPopup.Width = 250;
                operationsPopup.Height = 150;
                operationsPopup.FormBorderStyle = FormBorderStyle.FixedDialog;
                operationsPopup.Text = ResourceText.Resources2.eo();
                operationsPopup.StartPosition = FormStartPosition.CenterScreen;

                operationsComboBox = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.eP(), ResourceText.Resources2.ep(), ResourceText.Resources2.eQ(), ResourceText.Resources2.eq(), ResourceText.Resources2.eR() },
                    Left = 20,
                    Top = 20,
                    Width = 200
                };
                operationsPopup.Controls.Add(operationsComboBox);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 60, Width = 75 };
                operationsPopup.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 60, Width = 75 };
                operationsPopup.Controls.Add(btnCancel);
                operationsPopup.AcceptButton = btnOk;
                operationsPopup.CancelButton = btnCancel;

                operationsComboBox.SelectedIndex = 0;
                if (operationsPopup.ShowDialog() == DialogResult.OK && operationsComboBox.SelectedItem != null)
                {
                    string selectedCommand = operationsComboBox.SelectedItem.ToString();
                    InsertAtCurrentSelection(ResourceText.Resources2.er() + selectedCommand);
                }
            }
        }

        private void WaitInterruptButton_Click(object sender, EventArgs e)
        {
            // Inserts a fixed resource line, with no dialog or check.
            InsertAtCurrentSelection(ResourceText.Resources2.eS());
        }

        private void EndSequenceButton_Click(object sender, EventArgs e)
        {
            InsertAtCurrentSelection(ResourceText.Resources2.es());
        }

        /// <summary>
        /// Clears the list and offers to save first when there are changes. Yes with a current file
        /// writes there and clears only after a successful write. Yes without a file goes through
        /// SaveAsScript and clears only if that succeeded. No, or having no pending changes, clears
        /// at once. Every clear also drops currentFilePath.
        /// </summary>
        private void ClearAllButton_Click(object sender, EventArgs e)
        {
            if (unsavedChanges)
            {
                if (TwoButtonPrompt.Show(ResourceText.Resources2.dc(), ResourceText.Resources2.dD(), ResourceText.Resources2.dd()) == DialogResult.Yes)
                {
                    if (currentFilePath != null)
                    {
                        try
                        {
                            // Gather all lines from the commandListBox.
                            List<string> linesList = new List<string>();
                            foreach (var item in commandListBox.Items)
                            {
                                linesList.Add(item.ToString());
                            }

                            // Write the lines to the script file.
                            try
                            {
                                File.WriteAllLines(currentFilePath, linesList);
                            }
                            catch (Exception ex)
                            {
                                Globals.FPLOG.Error(ResourceText.Resources2.ET() + ex.Message);
                                throw;
                            }

                            MessageBox.Show(currentFilePath + ResourceText.Resources2.Ei(),
                                            ResourceText.Resources2.EJ(),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            // The list is cleared only after the write and the message, so a
                            // failed write keeps every line.
                            commandListBox.Items.Clear();
                            currentFilePath = null;
                            unsavedChanges = false;
                        }
                        catch (Exception ex)
                        {
                            // On failure, the list, the path and the flag stay as they were.
                            Globals.FPLOG.Error(ResourceText.Resources2.Ej() + currentFilePath + ResourceText.Resources2.EK() + ex.Message);
                            MessageBox.Show(ResourceText.Resources2.Ek() + ex.Message,
                                            ResourceText.Resources2.E(),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // A cancelled or failed save keeps the lines.
                        SaveAsScript();
                        if (unsavedChanges)
                        {
                            return;
                        }
                        commandListBox.Items.Clear();
                        currentFilePath = null;
                        unsavedChanges = false;
                        return;
                    }
                }
                else
                {
                    commandListBox.Items.Clear();
                    currentFilePath = null;
                    unsavedChanges = false;
                    return;
                }
            }
            else
            {
                commandListBox.Items.Clear();
                currentFilePath = null;
                unsavedChanges = false;
            }
        }

        /// <summary>
        /// Offers three modes, the same three strings the sequence dialog offers. It inserts the
        /// template formatted with the channel number and the chosen text.
        /// </summary>
        private void InsertDriveModeCommand(int pilotNumber)
        {
            using (Form driveModeForm = new Form())
            {
                driveModeForm.Width = 250;
                driveModeForm.Height = 150;
                driveModeForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                driveModeForm.Text = ResourceText.Resources2.eT();
                driveModeForm.StartPosition = FormStartPosition.CenterScreen;

                var driveModeComboBox = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.eP(), ResourceText.Resources2.eQ(), ResourceText.Resources2.eR() },
                    Left = 20,
                    Top = 20,
                    Width = 200
                };
                driveModeForm.Controls.Add(driveModeComboBox);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 60, Width = 75 };
                driveModeForm.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 60, Width = 75 };
                driveModeForm.Controls.Add(btnCancel);
                driveModeForm.AcceptButton = btnOk;
                driveModeForm.CancelButton = btnCancel;

                driveModeComboBox.SelectedIndex = 0;
                if (driveModeForm.ShowDialog() == DialogResult.OK && driveModeComboBox.SelectedItem != null)
                {
                    string selectedCommand = driveModeComboBox.SelectedItem.ToString();
                    InsertAtCurrentSelection(string.Format(ResourceText.Resources2.et(), pilotNumber, selectedCommand));
                }
            }
        }

        /// <summary>
        /// Offers two choices, the same strings the begin and end buttons pass to ApplyDrives, but
        /// formats them with this dialog's own template together with the channel number.
        /// </summary>
        private void InsertDriveCommand(int pilotNumber)
        {
            using (Form DriveChanger = new Form())
            {
                ComboBox comboBox2;
                DriveChanger.Width = 250;
                DriveChanger.Height = 150;
                DriveChanger.FormBorderStyle = FormBorderStyle.FixedDialog;
                DriveChanger.Text = ResourceText.Resources2.eU();
                DriveChanger.StartPosition = FormStartPosition.CenterScreen;

                comboBox2 = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.eu(), ResourceText.Resources2.eV() },
                    Left = 20,
                    Top = 20,
                    Width = 200
                };
                DriveChanger.Controls.Add(comboBox2);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 60, Width = 75 };
                DriveChanger.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 60, Width = 75 };
                DriveChanger.Controls.Add(btnCancel);
                DriveChanger.AcceptButton = btnOk;
                DriveChanger.CancelButton = btnCancel;

                comboBox2.SelectedIndex = 0;
                if (DriveChanger.ShowDialog() == DialogResult.OK && comboBox2.SelectedItem != null)
                {
                    string selectedCommand = comboBox2.SelectedItem.ToString();
                    InsertAtCurrentSelection(string.Format(ResourceText.Resources2.ev(), pilotNumber, selectedCommand));
                }
            }
        }

        /// <summary>
        /// Formats the template with the channel number and the operation text and inserts the
        /// result after the selection.
        /// </summary>
        private void ApplyDrives(int pilotNumber, string operation)
        {
            InsertAtCurrentSelection(string.Format(ResourceText.Resources2.eW(), pilotNumber, operation));
        }

        private void Pilot1DrivesButton_Click(object sender, EventArgs e)
        {
            InsertDriveModeCommand(1);
        }

        private void Pilot2DrivesButton_Click(object sender, EventArgs e)
        {
            InsertDriveModeCommand(2);
        }

        private void InsertBegin1Button_Click(object sender, EventArgs e)
        {
            // The four begin and end buttons differ only in the channel number and in which of the
            // two operation strings they pass.
            ApplyDrives(1, ResourceText.Resources2.eu());
        }

        private void InsertBegin2Button_Click(object sender, EventArgs e)
        {
            ApplyDrives(2, ResourceText.Resources2.eu());
        }

        private void InsertEnd1Button_Click(object sender, EventArgs e)
        {
            ApplyDrives(1, ResourceText.Resources2.eV());
        }

        private void InsertEnd2Button_Click(object sender, EventArgs e)
        {
            ApplyDrives(2, ResourceText.Resources2.eV());
        }

        private void ApplyDrivesButton_Click(object sender, EventArgs e)
        {
            ApplyDrives();
        }

        /// <summary>
        /// Two choices, each mapped by index to a fixed line. The combo box text itself is never
        /// inserted.
        /// </summary>
        private void ApplyDrives()
        {
            using (Form driveChangerForm = new Form())
            {
                ComboBox driveChangerComboBox;
                driveChangerForm.Width = 250;
                driveChangerForm.Height = 150;
                driveChangerForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                driveChangerForm.Text = ResourceText.Resources2.ew();
                driveChangerForm.StartPosition = FormStartPosition.CenterScreen;

                driveChangerComboBox = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.eX(), ResourceText.Resources2.ex() },
                    Left = 20,
                    Top = 20,
                    Width = 200
                };
                driveChangerForm.Controls.Add(driveChangerComboBox);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 60, Width = 75 };
                driveChangerForm.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 60, Width = 75 };
                driveChangerForm.Controls.Add(btnCancel);
                driveChangerForm.AcceptButton = btnOk;
                driveChangerForm.CancelButton = btnCancel;

                driveChangerComboBox.SelectedIndex = 0;
                if (driveChangerForm.ShowDialog() == DialogResult.OK && driveChangerComboBox.SelectedItem != null)
                {
                    if (driveChangerComboBox.SelectedIndex == 0)
                    {
                        InsertAtCurrentSelection(ResourceText.Resources2.eY());
                        return;
                    }
                    InsertAtCurrentSelection(ResourceText.Resources2.ey());
                }
            }
        }

        /// <summary>
        /// Two drop-downs pick a relative position and an operation. The four if blocks cover every
        /// pair of indexes, so exactly one InsertUnitCommand call runs; indexes 1 and 0, for
        /// example, insert the second relative value with the first operation.
        /// </summary>
        private void Pilot1UnitButton_Click(object sender, EventArgs e)
        {
            using (Form DriveChanger = new Form())
            {
                ComboBox comboBox2;
                DriveChanger.Width = 250;
                DriveChanger.Height = 200;
                DriveChanger.FormBorderStyle = FormBorderStyle.FixedDialog;
                DriveChanger.Text = ResourceText.Resources2.eZ();
                DriveChanger.StartPosition = FormStartPosition.CenterScreen;

                comboBox2 = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.ez(), ResourceText.Resources2.FA() },
                    Left = 20,
                    Top = 40,
                    Width = 200
                };

                var label = new Label
                {
                    Left = 20,
                    Top = 10,
                    Width = 200,
                    Text = ResourceText.Resources2.Fa()
                };

                DriveChanger.Controls.Add(label);
                DriveChanger.Controls.Add(comboBox2);

                var cbx2 = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.FB(), ResourceText.Resources2.Fb() },
                    Left = 20,
                    Top = 70,
                    Width = 200
                };
                DriveChanger.Controls.Add(cbx2);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 100, Width = 75 };
                DriveChanger.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 100, Width = 75 };
                DriveChanger.Controls.Add(btnCancel);
                DriveChanger.AcceptButton = btnOk;
                DriveChanger.CancelButton = btnCancel;

                comboBox2.SelectedIndex = 0;
                cbx2.SelectedIndex = 0;

                // Both boxes are drop-down lists that start at index 0, so the null checks pass
                // whenever OK is pressed.
                if (DriveChanger.ShowDialog() == DialogResult.OK && comboBox2.SelectedItem != null && cbx2.SelectedItem != null)
                {
                    if ((comboBox2.SelectedIndex == 0 && cbx2.SelectedIndex == 1))
                    {
                        InsertUnitCommand(1, ResourceText.Resources2.ez(), ResourceText.Resources2.Fb());
                    }
                    if ((comboBox2.SelectedIndex == 0 && cbx2.SelectedIndex == 0))
                    {
                        InsertUnitCommand(1, ResourceText.Resources2.ez(), ResourceText.Resources2.FB());
                    }
                    if ((comboBox2.SelectedIndex == 1 && cbx2.SelectedIndex == 1))
                    {
                        InsertUnitCommand(1, ResourceText.Resources2.FC(), ResourceText.Resources2.Fb());
                    }
                    if ((comboBox2.SelectedIndex == 1 && cbx2.SelectedIndex == 0))
                    {
                        InsertUnitCommand(1, ResourceText.Resources2.FC(), ResourceText.Resources2.FB());
                    }
                    unsavedChanges = true;
                }
            }
        }

        /// <summary>
        /// Both strings are uppercased before they are formatted with the unit number.
        /// </summary>
        private void InsertUnitCommand(int unitNumber, string RelativeUnit, string Operation)
        {
            InsertAtCurrentSelection(string.Format(ResourceText.Resources2.Fc(), unitNumber, RelativeUnit.ToUpper(), Operation.ToUpper()));
        }

        /// <summary>
        /// Same dialog as Pilot1UnitButton_Click with its own label text, inserting for unit 2.
        /// </summary>
        private void Pilot2UnitButton_Click(object sender, EventArgs e)
        {
            using (Form DriveChanger = new Form())
            {
                ComboBox comboBox2;
                DriveChanger.Width = 250;
                DriveChanger.Height = 200;
                DriveChanger.FormBorderStyle = FormBorderStyle.FixedDialog;
                DriveChanger.Text = ResourceText.Resources2.eZ();
                DriveChanger.StartPosition = FormStartPosition.CenterScreen;

                comboBox2 = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.ez(), ResourceText.Resources2.FA() },
                    Left = 20,
                    Top = 40,
                    Width = 200
                };

                var label = new Label
                {
                    Left = 20,
                    Top = 10,
                    Width = 200,
                    Text = ResourceText.Resources2.FD()
                };

                DriveChanger.Controls.Add(label);
                DriveChanger.Controls.Add(comboBox2);

                var cbx2 = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.FB(), ResourceText.Resources2.Fb() },
                    Left = 20,
                    Top = 70,
                    Width = 200
                };
                DriveChanger.Controls.Add(cbx2);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 100, Width = 75 };
                DriveChanger.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 100, Width = 75 };
                DriveChanger.Controls.Add(btnCancel);
                DriveChanger.AcceptButton = btnOk;
                DriveChanger.CancelButton = btnCancel;

                comboBox2.SelectedIndex = 0;
                cbx2.SelectedIndex = 0;

                if (DriveChanger.ShowDialog() == DialogResult.OK && comboBox2.SelectedItem != null && cbx2.SelectedItem != null)
                {
                    if ((comboBox2.SelectedIndex == 0 && cbx2.SelectedIndex == 1))
                    {
                        InsertUnitCommand(2, ResourceText.Resources2.ez(), ResourceText.Resources2.Fb());
                    }
                    if ((comboBox2.SelectedIndex == 0 && cbx2.SelectedIndex == 0))
                    {
                        InsertUnitCommand(2, ResourceText.Resources2.ez(), ResourceText.Resources2.FB());
                    }
                    if ((comboBox2.SelectedIndex == 1 && cbx2.SelectedIndex == 1))
                    {
                        InsertUnitCommand(2, ResourceText.Resources2.FC(), ResourceText.Resources2.Fb());
                    }
                    if ((comboBox2.SelectedIndex == 1 && cbx2.SelectedIndex == 0))
                    {
                        InsertUnitCommand(2, ResourceText.Resources2.FC(), ResourceText.Resources2.FB());
                    }
                    unsavedChanges = true;
                }
            }
        }

        /// <summary>
        /// Same dialog again with its own label text, inserting for unit 3.
        /// </summary>
        private void Pilot3UnitButton_Click(object sender, EventArgs e)
        {
            using (Form DriveChanger = new Form())
            {
                ComboBox comboBox2;
                DriveChanger.Width = 250;
                DriveChanger.Height = 200;
                DriveChanger.FormBorderStyle = FormBorderStyle.FixedDialog;
                DriveChanger.Text = ResourceText.Resources2.eZ();
                DriveChanger.StartPosition = FormStartPosition.CenterScreen;

                comboBox2 = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.ez(), ResourceText.Resources2.FA() },
                    Left = 20,
                    Top = 40,
                    Width = 200
                };

                var label = new Label
                {
                    Left = 20,
                    Top = 10,
                    Width = 200,
                    Text = ResourceText.Resources2.Fd()
                };

                DriveChanger.Controls.Add(label);
                DriveChanger.Controls.Add(comboBox2);

                var cbx2 = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.FB(), ResourceText.Resources2.Fb() },
                    Left = 20,
                    Top = 70,
                    Width = 200
                };
                DriveChanger.Controls.Add(cbx2);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 100, Width = 75 };
                DriveChanger.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 100, Width = 75 };
                DriveChanger.Controls.Add(btnCancel);
                DriveChanger.AcceptButton = btnOk;
                DriveChanger.CancelButton = btnCancel;

                comboBox2.SelectedIndex = 0;
                cbx2.SelectedIndex = 0;

                if (DriveChanger.ShowDialog() == DialogResult.OK && comboBox2.SelectedItem != null && cbx2.SelectedItem != null)
                {
                    if ((comboBox2.SelectedIndex == 0 && cbx2.SelectedIndex == 1))
                    {
                        InsertUnitCommand(3, ResourceText.Resources2.ez(), ResourceText.Resources2.Fb());
                    }
                    if ((comboBox2.SelectedIndex == 0 && cbx2.SelectedIndex == 0))
                    {
                        InsertUnitCommand(3, ResourceText.Resources2.ez(), ResourceText.Resources2.FB());
                    }
                    if ((comboBox2.SelectedIndex == 1 && cbx2.SelectedIndex == 1))
                    {
                        InsertUnitCommand(3, ResourceText.Resources2.FC(), ResourceText.Resources2.Fb());
                    }
                    if ((comboBox2.SelectedIndex == 1 && cbx2.SelectedIndex == 0))
                    {
                        InsertUnitCommand(3, ResourceText.Resources2.FC(), ResourceText.Resources2.FB());
                    }
                    unsavedChanges = true;
                }
            }
        }

        /// <summary>
        /// Shows only the operation box. Index 0 and index 1 each map to a fixed line that carries
        /// no unit number.
        /// </summary>
        private void CenterUnitButton_Click(object sender, EventArgs e)
        {
            using (Form DriveChanger = new Form())
            {
                DriveChanger.Width = 250;
                DriveChanger.Height = 200;
                DriveChanger.FormBorderStyle = FormBorderStyle.FixedDialog;
                DriveChanger.Text = ResourceText.Resources2.eZ();
                DriveChanger.StartPosition = FormStartPosition.CenterScreen;

                var label = new Label
                {
                    Left = 20,
                    Top = 10,
                    Width = 200,
                    Text = ResourceText.Resources2.FE()
                };

                DriveChanger.Controls.Add(label);

                var cbx2 = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.FB(), ResourceText.Resources2.Fb() },
                    Left = 20,
                    Top = 40,
                    Width = 200
                };
                DriveChanger.Controls.Add(cbx2);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 70, Width = 75 };
                DriveChanger.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 70, Width = 75 };
                DriveChanger.Controls.Add(btnCancel);
                DriveChanger.AcceptButton = btnOk;
                DriveChanger.CancelButton = btnCancel;

                cbx2.SelectedIndex = 0;

                if (DriveChanger.ShowDialog() == DialogResult.OK && cbx2.SelectedItem != null)
                {
                    string unitCommand;
                    if (cbx2.SelectedIndex == 0)
                    {
                        unitCommand = ResourceText.Resources2.Fe();
                    }
                    else
                    {
                        unitCommand = ResourceText.Resources2.FF();
                    }
                    InsertAtCurrentSelection(unitCommand);
                }
            }
        }

        /// <summary>
        /// Three choices, each mapped by index to a fixed line.
        /// </summary>
        private void OptionsButton_Click(object sender, EventArgs e)
        {
            using (Form optionsForm = new Form())
            {
                optionsForm.Width = 250;
                optionsForm.Height = 150;
                optionsForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                optionsForm.Text = ResourceText.Resources2.Ff();
                optionsForm.StartPosition = FormStartPosition.CenterScreen;

                var optionsComboBox = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.FG(), ResourceText.Resources2.Fg(), ResourceText.Resources2.FH() },
                    Left = 20,
                    Top = 20,
                    Width = 200
                };
                optionsForm.Controls.Add(optionsComboBox);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 60, Width = 75 };
                optionsForm.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 60, Width = 75 };
                optionsForm.Controls.Add(btnCancel);
                optionsForm.AcceptButton = btnOk;
                optionsForm.CancelButton = btnCancel;

                optionsComboBox.SelectedIndex = 0;
                if (optionsForm.ShowDialog() == DialogResult.OK && optionsComboBox.SelectedItem != null)
                {
                    string optionCommand;
                    if (optionsComboBox.SelectedIndex == 0)
                    {
                        optionCommand = ResourceText.Resources2.Fh();
                    }
                    else if (optionsComboBox.SelectedIndex == 1)
                    {
                        optionCommand = ResourceText.Resources2.FI();
                    }
                    else
                    {
                        optionCommand = ResourceText.Resources2.Fi();
                    }
                    InsertAtCurrentSelection(optionCommand);
                }
            }
        }

        /// <summary>
        /// Builds three lines: a resource prefix with the mode, the value from 10 to 40, and a
        /// prefix with the position. Neither combo box gets a starting index, so OK needs a picked
        /// position. An unpicked mode has index -1 and falls through to the third mode.
        /// </summary>
        private void SequenceOptionsButton_Click(object sender, EventArgs e)
        {
            using (Form sequenceForm = new Form())
            {
                sequenceForm.Width = 250;
                sequenceForm.Height = 200;
                sequenceForm.FormBorderStyle = FormBorderStyle.FixedDialog;
                sequenceForm.Text = ResourceText.Resources2.FJ();
                sequenceForm.StartPosition = FormStartPosition.CenterScreen;

                var modeComboBox = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.eP(), ResourceText.Resources2.eQ(), ResourceText.Resources2.eR() },
                    Left = 20,
                    Top = 20,
                    Width = 200
                };
                sequenceForm.Controls.Add(modeComboBox);

                var positionComboBox = new ComboBox
                {
                    DropDownStyle = ComboBoxStyle.DropDownList,
                    Items = { ResourceText.Resources2.eV(), ResourceText.Resources2.eu() },
                    Left = 20,
                    Top = 50,
                    Width = 200
                };
                sequenceForm.Controls.Add(positionComboBox);

                var valueUpDown = new NumericUpDown
                {
                    Left = 20,
                    Top = 80,
                    Width = 100,
                    Minimum = 10,
                    Maximum = 40
                };
                sequenceForm.Controls.Add(valueUpDown);

                var btnOk = new System.Windows.Forms.Button { Text = ResourceText.Resources2.bL(), DialogResult = DialogResult.OK, Left = 20, Top = 115, Width = 75 };
                sequenceForm.Controls.Add(btnOk);
                var btnCancel = new System.Windows.Forms.Button { Text = ResourceText.Resources2.Bt(), DialogResult = DialogResult.Cancel, Left = 145, Top = 115, Width = 75 };
                sequenceForm.Controls.Add(btnCancel);
                sequenceForm.AcceptButton = btnOk;
                sequenceForm.CancelButton = btnCancel;

                if (sequenceForm.ShowDialog() == DialogResult.OK && positionComboBox.SelectedItem != null)
                {
                    string position;
                    if (positionComboBox.SelectedIndex == 0)
                    {
                        position = ResourceText.Resources2.eV();
                    }
                    else
                    {
                        position = ResourceText.Resources2.eu();
                    }

                    string mode;
                    if (modeComboBox.SelectedIndex == 0)
                    {
                        mode = ResourceText.Resources2.eP();
                    }
                    else if (modeComboBox.SelectedIndex == 1)
                    {
                        mode = ResourceText.Resources2.eQ();
                    }
                    else
                    {
                        mode = ResourceText.Resources2.eR();
                    }

                    string firstLine = ResourceText.Resources2.Fj() + mode;
                    string secondLine = string.Format(ResourceText.Resources2.FK(), (int)valueUpDown.Value);
                    string thirdLine = ResourceText.Resources2.Fk() + position;
                    // Each insert selects the line it added, so the next insert goes right after
                    // it and the three lines stay together in this order.
                    InsertAtCurrentSelection(firstLine);
                    InsertAtCurrentSelection(secondLine);
                    InsertAtCurrentSelection(thirdLine);
                }
            }
        }

        private void DefinitionButton_Click(object sender, EventArgs e)
        {
            InsertAtCurrentSelection(ResourceText.Resources2.FL());
        }

        /// <summary>
        /// GetNodeAt returns null for a click outside any node, and that null is stored; readers of
        /// selectedNodes check for it.
        /// </summary>
        private void treeView_MouseClick(object sender, MouseEventArgs e)
        {
            TreeNode clickedNode = treeView1.GetNodeAt(e.X, e.Y);
            selectedNodes.Clear();
            selectedNodes.Add(clickedNode);
        }

        /// <summary>
        /// Works only when exactly one node was clicked. The length comes back in minutes and is
        /// shown as minutes and seconds. A folder or an unsupported file type shows a warning.
        /// </summary>
        private void SoundLengthButton_Click(object sender, EventArgs e)
        {
            if (selectedNodes.Count == 1 && selectedNodes[0] != null)
            {
                // TreeNode.FullPath joins the node texts with the tree's PathSeparator, and
                // Path.Combine places the result under TargetDrivePath.
                string filePath = Path.Combine(gameCall.TargetDrivePath, selectedNodes[0].FullPath);
                SoundLengthButton.Enabled = false;
                ProHuntSoundLengthTextBox.Text = ResourceText.Resources2.Fl();
                try
                {
                    // Rounding to two decimals first keeps values just under a whole minute from
                    // showing 60 seconds. 2.996 minutes rounds to 3.00 and shows 3 and 0, whereas
                    // unrounded it would give 2 and Math.Round(59.76) = 60. Seconds come from the
                    // fractional minute times 60, so 2.5 minutes shows 2 and 30.
                    double length = Math.Round(GetAudioLength(filePath), 2);
                    int minutes = (int)length;
                    int seconds = (int)Math.Round((length - minutes) * 60);
                    ProHuntSoundLengthTextBox.Text = string.Format(ResourceText.Resources2.FM(), minutes, seconds);
                }
                catch (NotSupportedException ex)
                {
                    // Only NotSupportedException, which GetAudioLength throws for unknown
                    // extensions, is handled here: the box is cleared and the message shown.
                    ProHuntSoundLengthTextBox.Text = string.Empty;
                    MessageBox.Show(ex.Message, ResourceText.Resources2.aH(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                SoundLengthButton.Enabled = true;
            }
        }

        /// <summary>
        /// Picks a duration reader by the lowercase extension and returns the length in minutes.
        /// One extension is read with GetWavDurationFromPath and one with the MP3 duration reader
        /// on nibble-swapped bytes. Two use XOR-decoded bytes with different keys, and two use
        /// nibble-swapped bytes. Any other extension is logged and throws NotSupportedException.
        /// </summary>
        public double GetAudioLength(string filePath)
        {
            Converter audioConverter = new Converter();

            string extension = Path.GetExtension(filePath).ToLower();

            if (extension == ResourceText.Resources2.o())
                return audioConverter.GetWavDurationFromPath(filePath).TotalMinutes;

            if (extension == ResourceText.Resources2.I())
                return audioConverter.GetMp3DurationFromBytes(audioConverter.ReadNibbleSwapped(filePath)).TotalMinutes;

            if (extension == ResourceText.Resources2.P())
                return audioConverter.GetWavDurationFromBytes(audioConverter.ReadXorDecoded(filePath, 0x94)).TotalMinutes;

            if (extension == ResourceText.Resources2.Q())
                return audioConverter.GetWavDurationFromBytes(audioConverter.ReadXorDecoded(filePath, 0x37)).TotalMinutes;

            if (extension == ResourceText.Resources2.O() || extension == ResourceText.Resources2.p())
                return audioConverter.GetWavDurationFromBytes(audioConverter.ReadNibbleSwapped(filePath)).TotalMinutes;

            Globals.FPLOG.Error(ResourceText.Resources2.Fm() + extension);
            throw new NotSupportedException(ResourceText.Resources2.FN() + extension);
        }

        /// <summary>
        /// Loads the clicked file into previewStream using the same extension rules as
        /// PlayResolvedSound, plays it with the non-looping PlayAudioFromMemoryStream and starts
        /// the elapsed-time timer. The Play button is disabled before loading and re-enabled by an
        /// unsupported extension or by StopProHuntsSound. The extension GetAudioLength reads
        /// through its MP3 path has no branch here and gets the unsupported warning.
        /// </summary>
        private void PlayProHuntsSound(object sender, EventArgs e)
        {
            // selectedNodes is filled only by a mouse click on the tree, and a click on empty
            // space stores null. Either way there is no sound to play.
            if (selectedNodes.FirstOrDefault() == null)
            {
                MessageBox.Show(ResourceText.Resources2.Ev(), ResourceText.Resources2.EV(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DisablePlayButton();
            // InitTimer runs before the file is read, so an unsupported extension still leaves a
            // new, unstarted timer in place.
            InitTimer();
            Converter audioConverter = new Converter();
            string fileToPlay = Path.Combine(gameCall.TargetDrivePath, selectedNodes[0].FullPath);
            string extension = Path.GetExtension(fileToPlay).ToLower();

            if (extension == ResourceText.Resources2.o())
            {
                previewStream = new MemoryStream(File.ReadAllBytes(fileToPlay));
            }
            else if (extension == ResourceText.Resources2.P())
            {
                previewStream = new MemoryStream(audioConverter.ReadXorDecoded(fileToPlay, 0x94));
            }
            else if (extension == ResourceText.Resources2.O() || extension == ResourceText.Resources2.p())
            {
                previewStream = new MemoryStream(audioConverter.ReadNibbleSwapped(fileToPlay));
            }
            else if (extension == ResourceText.Resources2.Q())
            {
                previewStream = new MemoryStream(audioConverter.ReadXorDecoded(fileToPlay, 0x37));
            }
            else
            {
                Globals.FPLOG.Error(ResourceText.Resources2.Fn() + extension + ResourceText.Resources2.FO());
                MessageBox.Show(ResourceText.Resources2.Fo() + extension + ResourceText.Resources2.FO(),
                            ResourceText.Resources2.aH(),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                EnablePlayButton();
                return;
            }
            // Continue with playing code

            audioPlayer.PlayAudioFromMemoryStream(previewStream);
            // The start time is taken just before the timer starts, so the first tick shows close
            // to zero.
            playbackStartTime = DateTime.Now;
            playbackTimer.Start();
            isSoundPlaying = true;
            audioConverter = null;
        }

        /// <summary>
        /// Requires a preview to have been loaded, since previewStream starts out null.
        /// OnFormClosing calls it only while a preview is flagged as playing.
        /// </summary>
        public void DisposePreviewStream()
        {
            previewStream.Dispose();
        }

        /// <summary>
        /// A new timer is created for every preview. The one from an earlier preview is disposed,
        /// which also stops it.
        /// </summary>
        private void InitTimer()
        {
            playbackTimer?.Dispose();
            playbackTimer = new Timer();
            playbackTimer.Interval = 100; // Update every 1/10 of a second
            playbackTimer.Tick += PlaybackTimer_Tick;
        }

        private void InitScriptTimer()
        {
            // A new run timer is created on every call, ticking every 100 ms. ProcessCommandsAsync
            // calls this at the start of each run.
            pilotPlaybackTimer = new Timer();
            pilotPlaybackTimer.Interval = 100; // Update every 1/10 of a second
            pilotPlaybackTimer.Tick += PilotPlaybackTimer_Tick;
        }

        private void PilotPlaybackTimer_Tick(object sender, EventArgs e)
        {
            // Elapsed run time is wall-clock time since scriptStartTime, so it keeps counting
            // through waits and paused channels alike. It is formatted with a resource format
            // string.
            TimeSpan playbackDuration = DateTime.Now - scriptStartTime;
            ProHuntPILOTsTotalPlaybackBox.Text = playbackDuration.ToString(ResourceText.Resources2.FP());
        }

        private void PlaybackTimer_Tick(object sender, EventArgs e)
        {
            // The same elapsed-time display for the preview, measured from playbackStartTime.
            TimeSpan playbackDuration = DateTime.Now - playbackStartTime;
            ProHuntSoundPlaybackTextBox.Text = playbackDuration.ToString(ResourceText.Resources2.FP());
        }

        public void EnablePlayButton()
        {
            PlayButton.Enabled = true;
        }

        public void DisablePlayButton()
        {
            PlayButton.Enabled = false;
        }

        /// <summary>
        /// Stops the preview only when one is flagged as playing, disposes its stream and resets
        /// the display text. The Play button is re-enabled in every case.
        /// </summary>
        private void StopProHuntsSound(object sender, EventArgs e)
        {
            if (isSoundPlaying == true)
            {
                audioPlayer.StopAudio();
                isSoundPlaying = false;
                previewStream.Dispose();
                playbackTimer.Stop();
                ProHuntSoundPlaybackTextBox.Text = ResourceText.Resources2.Fp();
            }
            EnablePlayButton();
        }

        /// <summary>
        /// Moves the selected line up one place by removing and reinserting it, then reselects it
        /// so repeated clicks keep moving it; index 3 goes to 2. Index 0 or no selection does
        /// nothing. unsavedChanges is not touched.
        /// </summary>
        private void MoveItemUp()
        {
            int index = commandListBox.SelectedIndex;
            if (index > 0) // Ensure it's not already at the top
            {
                object item = commandListBox.SelectedItem;
                commandListBox.Items.RemoveAt(index);
                commandListBox.Items.Insert(index - 1, item);
                commandListBox.SelectedIndex = index - 1;
            }
        }

        private void MoveItemDown()
        {
            int index = commandListBox.SelectedIndex;
            // The index != -1 test is needed because -1 is below Count - 1 whenever the list has
            // any lines.
            if (index < commandListBox.Items.Count - 1 && index != -1) // Ensure it's not already at the bottom
            {
                object item = commandListBox.SelectedItem;
                commandListBox.Items.RemoveAt(index);
                commandListBox.Items.Insert(index + 1, item);
                commandListBox.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Places a new line right after the selection, or at the end when nothing or the last line
        /// is selected, and then selects it. With four lines and index 1 selected, the line goes to
        /// index 2 and becomes the selection, so a second call lands at 3. The insert buttons rely
        /// on this method to set unsavedChanges.
        /// </summary>
        private void InsertAtCurrentSelection(string cmd)
        {
            if (commandListBox.SelectedIndex == -1 ||
                commandListBox.SelectedIndex == commandListBox.Items.Count - 1)
            {
                // Append at the end
                commandListBox.Items.Add(cmd);
                commandListBox.SelectedIndex = commandListBox.Items.Count - 1;
            }
            else
            {
                // Insert after the currently selected index
                int insertIndex = commandListBox.SelectedIndex + 1;
                commandListBox.Items.Insert(insertIndex, cmd);
                commandListBox.SelectedIndex = insertIndex;
            }

            // Ensure the inserted item is visible
            commandListBox.TopIndex = commandListBox.SelectedIndex;

            // Mark unsaved changes if needed
            unsavedChanges = true;
        }


        private void WhileUpButton_Click(object sender, EventArgs e)
        {
            MoveItemUp();
        }

        private void WhileDownButton_Click(object sender, EventArgs e)
        {
            MoveItemDown();
        }

        /// <summary>
        /// An empty list shows a message and starts no run. Otherwise Play is disabled and Stop
        /// enabled for the run, and ProcessCommandsAsync swaps them back when it ends. Because this
        /// is an async void handler, it returns to the message loop at the first real await, so the
        /// form stays responsive.
        /// </summary>
        private async void PilotsPlayButton_Click(object sender, EventArgs e)
        {
            if (commandListBox.Items.Count < 1)
            {
                MessageBox.Show(ResourceText.Resources2.vT(), ResourceText.Resources2.vt(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            PilotsPlayButton.Enabled = false;
            StopButton.Enabled = true;
            await ProcessCommandsAsync(commandListBox);
        }

        /// <summary>
        /// Accepts only the two channel identifiers and throws ArgumentException for anything else;
        /// during a run that exception is swallowed around ExecuteCommandAsync. The path is only
        /// stored here; nothing is checked or played until a play line for that channel runs.
        /// </summary>
        private void StoreSoundPath(string sndPlayer, string soundPath)
        {
            if (sndPlayer != ResourceText.Resources2.FQ() && sndPlayer != ResourceText.Resources2.Fq())
                throw new ArgumentException(ResourceText.Resources2.FR());

            if (sndPlayer == ResourceText.Resources2.FQ())
            {
                Console.WriteLine(ResourceText.Resources2.Fr() + soundPath);
                pilot1SoundPath = soundPath;
            }
            else
            {
                Console.WriteLine(ResourceText.Resources2.FS() + soundPath);
                pilot2SoundPath = soundPath;
            }
        }

        /// <summary>
        /// Resolves the channel's stored path, checks that the file exists and decodes it into a
        /// memory stream by extension. If the channel is flagged as playing, it stops the previous
        /// sound, then starts the new one looping. Player errors go to the console and do not end
        /// the run.
        /// </summary>
        private void PlayResolvedSound(string sndPlayer)
        {
            if (sndPlayer != ResourceText.Resources2.FQ() && sndPlayer != ResourceText.Resources2.Fq())
                throw new ArgumentException(ResourceText.Resources2.Fs());

            Console.WriteLine(ResourceText.Resources2.FT() + sndPlayer);

            if (sndPlayer == ResourceText.Resources2.FQ())
            {
                // pilot1SoundPath must have been set by an earlier store command for this channel.
                // Otherwise ResolveSoundPath gets null.
                string fileToPlay = ResolveSoundPath(pilot1SoundPath, gameCall.TargetDrivePath);
                // A null stored path makes ResolveSoundPath throw at Trim. That ends only this
                // play line, because the run loop swallows the exception.
                string extension = Path.GetExtension(fileToPlay).ToLower();

                Console.WriteLine(ResourceText.Resources2.Ft() + fileToPlay);

                if (!File.Exists(fileToPlay))
                {
                    MessageBox.Show(ResourceText.Resources2.FU() + fileToPlay + ResourceText.Resources2.Fu(), ResourceText.Resources2.E(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (extension == ResourceText.Resources2.o())
                {
                    pilot1Stream = new MemoryStream(File.ReadAllBytes(fileToPlay));
                }
                else if (extension == ResourceText.Resources2.P())
                {
                    pilot1Stream = new MemoryStream(converter.ReadXorDecoded(fileToPlay, 0x94));
                }
                else if (extension == ResourceText.Resources2.O() || extension == ResourceText.Resources2.p())
                {
                    pilot1Stream = new MemoryStream(converter.ReadNibbleSwapped(fileToPlay));
                }
                else if (extension == ResourceText.Resources2.Q())
                {
                    pilot1Stream = new MemoryStream(converter.ReadXorDecoded(fileToPlay, 0x37));
                }
                else
                {
                    Globals.FPLOG.Error(ResourceText.Resources2.FV() + extension + ResourceText.Resources2.FO());
                    MessageBox.Show(ResourceText.Resources2.Fo() + extension + ResourceText.Resources2.FO(),
                                ResourceText.Resources2.aH(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                    return;
                }
                try
                {
                    if (isPilot1Playing)
                    {
                        Console.WriteLine(ResourceText.Resources2.Fv());
                        pilotAudioPlayer1.StopAudio();
                    }

                    Console.WriteLine(ResourceText.Resources2.FW());
                    pilotAudioPlayer1.PlayAudioFromMemoryStreamWithLooping(pilot1Stream);
                    isPilot1Playing = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ResourceText.Resources2.Fw() + ex.Message);
                }

                // Setting isProcessing is what later lets StopButton_Click cancel the run.
                isProcessing = true;
            }
            else if (sndPlayer == ResourceText.Resources2.Fq())
            {
                string fileToPlay = ResolveSoundPath(pilot2SoundPath, gameCall.TargetDrivePath);
                string extension = Path.GetExtension(fileToPlay).ToLower();

                Console.WriteLine(ResourceText.Resources2.FX() + fileToPlay);

                if (!File.Exists(fileToPlay))
                {
                    MessageBox.Show(ResourceText.Resources2.FU() + fileToPlay + ResourceText.Resources2.Fu(), ResourceText.Resources2.E(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Console.WriteLine(ResourceText.Resources2.Fx() + fileToPlay);
                }

                if (extension == ResourceText.Resources2.o())
                {
                    pilot2Stream = new MemoryStream(File.ReadAllBytes(fileToPlay));
                }
                else if (extension == ResourceText.Resources2.P())
                {
                    pilot2Stream = new MemoryStream(converter.ReadXorDecoded(fileToPlay, 0x94));
                }
                else if (extension == ResourceText.Resources2.O() || extension == ResourceText.Resources2.p())
                {
                    pilot2Stream = new MemoryStream(converter.ReadNibbleSwapped(fileToPlay));
                }
                else if (extension == ResourceText.Resources2.Q())
                {
                    pilot2Stream = new MemoryStream(converter.ReadXorDecoded(fileToPlay, 0x37));
                }
                else
                {
                    Globals.FPLOG.Error(ResourceText.Resources2.FY() + extension + ResourceText.Resources2.FO());
                    MessageBox.Show(ResourceText.Resources2.Fo() + extension + ResourceText.Resources2.FO(),
                                ResourceText.Resources2.aH(),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                    return;
                }
                try
                {
                    if (isPilot2Playing)
                    {
                        Console.WriteLine(ResourceText.Resources2.Fy());
                        pilotAudioPlayer2.StopAudio();
                    }

                    Console.WriteLine(ResourceText.Resources2.FZ());
                    pilotAudioPlayer2.PlayAudioFromMemoryStreamWithLooping(pilot2Stream);
                    isPilot2Playing = true;
                    isProcessing = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ResourceText.Resources2.Fz() + ex.Message);
                }
            }
        }

        /// <summary>
        /// Validates the identifier as StoreSoundPath does, then pauses that channel's player, with
        /// player errors going to the console. The playing flags are not changed, so a later play
        /// line still stops the paused sound first.
        /// </summary>
        private void PausePlayingPilot(string sndPilot)
        {
            if (sndPilot != ResourceText.Resources2.FQ() && sndPilot != ResourceText.Resources2.Fq())
                throw new ArgumentException(ResourceText.Resources2.fA());

            Console.WriteLine(ResourceText.Resources2.fa() + sndPilot);

            if (sndPilot == ResourceText.Resources2.FQ())
            {
                try
                {
                    pilotAudioPlayer1.PauseAudio();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ResourceText.Resources2.fB() + ex.Message);
                }
            }
            else
            {
                try
                {
                    pilotAudioPlayer2.PauseAudio();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ResourceText.Resources2.fb() + ex.Message);
                }
            }
        }

        /// <summary>
        /// Resume counterpart of PausePlayingPilot, with the same validation and console error
        /// handling.
        /// </summary>
        private void ResumePlayingPilot(string sndPilot)
        {
            if (sndPilot != ResourceText.Resources2.FQ() && sndPilot != ResourceText.Resources2.Fq())
                throw new ArgumentException(ResourceText.Resources2.fC());

            Console.WriteLine(ResourceText.Resources2.fc() + sndPilot);

            if (sndPilot == ResourceText.Resources2.FQ())
            {
                try
                {
                    pilotAudioPlayer1.ResumeAudio();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ResourceText.Resources2.fD() + ex.Message);
                }
            }
            else
            {
                try
                {
                    pilotAudioPlayer2.ResumeAudio();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ResourceText.Resources2.fd() + ex.Message);
                }
            }
        }

        /// <summary>
        /// Stops the channel's player and clears its playing flag, but the flag is cleared only if
        /// StopAudio did not throw.
        /// </summary>
        private void StopPlayingPilot(string sndPilot)
        {
            if (sndPilot != ResourceText.Resources2.FQ() && sndPilot != ResourceText.Resources2.Fq())
                throw new ArgumentException(ResourceText.Resources2.fE());

            Console.WriteLine(ResourceText.Resources2.fe() + sndPilot);

            if (sndPilot == ResourceText.Resources2.FQ())
            {
                try
                {
                    pilotAudioPlayer1.StopAudio();
                    isPilot1Playing = false;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ResourceText.Resources2.fF() + ex.Message);
                }
            }
            else
            {
                try
                {
                    pilotAudioPlayer2.StopAudio();
                    isPilot2Playing = false;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ResourceText.Resources2.ff() + ex.Message);
                }
            }
        }

        /// <summary>
        /// Trims the stored text, replaces a resource placeholder with gameCallPath and turns
        /// backslashes into the platform separator. Path.GetFullPath then normalises the result,
        /// collapsing .. segments and making a relative path absolute against the current
        /// directory. A null path throws NullReferenceException at Trim.
        /// </summary>
        public static string ResolveSoundPath(string originalPath, string gameCallPath)
        {
            originalPath = originalPath.Trim();

            string resolvedPath = Path.GetFullPath(originalPath
                .Replace(ResourceText.Resources2.Dx(), gameCallPath)
                .Replace('\\', Path.DirectorySeparatorChar));

            return resolvedPath;
        }

        public void StopProcessing()
        {
            // The null-conditional call makes this do nothing when no run has created _cts yet.
            _cts?.Cancel();
        }

        /// <summary>
        /// Scans backward from the line above startIndex for the previous repeat line and returns
        /// the index after it, or 0 when there is none. With lines A, B, R, C, D, R2 and startIndex
        /// 5, the scan passes D and C, stops at R at index 2 and returns 3, so the block for R2 is
        /// C and D.
        /// </summary>
        private int FindCommandBoundary(List<string> lines, int startIndex)
        {
            for (int i = startIndex - 1; i >= 0; i--)
            {
                if (lines[i].StartsWith(ResourceText.Resources2.fG(), StringComparison.OrdinalIgnoreCase))
                {
                    return i + 1; // Stop before this command
                }
            }
            return 0;
        }

        /// <summary>
        /// Copies the list into a local list first, so edits made during the run do not change what
        /// runs. Each line is parsed: repeat lines open a frame on loopStack and jump back to the
        /// block start, and other lines run through ExecuteCommandAsync. When the loop ends,
        /// normally or by cancellation, the run timer and both channel players are stopped and the
        /// Play and Stop buttons restored.
        /// </summary>
        public async Task ProcessCommandsAsync(ListBox commandListBox)
        {
            scriptStartTime = DateTime.Now;
            InitScriptTimer();
            pilotPlaybackTimer.Start();
            _cts = new CancellationTokenSource();

            List<string> lines = new List<string>();

            foreach (var item in commandListBox.Items)
            {
                lines.Add(item.ToString());
            }

            // Each loop frame holds the index of the first repeated line, the current pass
            // (counting from 1), the total number of passes, and the index of the repeat line that
            // closes the block.
            Stack<(int loopStart, int currentIteration, int totalIterations, int loopEnd)> loopStack = new Stack<(int, int, int, int)>();
            int i = 0;

            while (i < lines.Count)
            {
                // Checked once per line, so cancellation takes effect after the current command. A
                // pending wait returns early because WaitWithCancellation uses the same token.
                if (_cts.Token.IsCancellationRequested)
                    break;

                string commandText = lines[i];

                try
                {
                    ScriptCommand command = ScriptCommand.Parse(commandText);

                    if (command.Command.ToUpper() == ResourceText.Resources2.fG())
                    {
                        // A count that is not a number, or is zero or less, leaves the line as a
                        // no-op, and so does an empty block (a repeat line first in the script or
                        // right after another one). Execution then simply falls through to the
                        // next line.
                        if (int.TryParse(command.Identifier, out int loopIterations) && loopIterations > 0 && FindCommandBoundary(lines, i) < i)
                        {
                            // Setting i to one before the block start lets the i++ at the bottom
                            // land exactly on the first line of the block.
                            int blockStart = FindCommandBoundary(lines, i); // Find where the repeated block starts
                            loopStack.Push((blockStart, 1, loopIterations, i)); // Track loop end
                            i = blockStart - 1; // Adjust index to process commands inside the loop
                        }
                    }
                    else
                    {
                        // A line that fails still ends its pass of a block below, so the repeat
                        // line is not reached with its frame still open.
                        try
                        {
                            await ExecuteCommandAsync(command);
                        }
                        catch (Exception) { /* Do nothing */ }

                        // A frame closes on the last line before its repeat line, found by index
                        // rather than by reading the repeat line again. Only the top frame is
                        // checked.
                        if (loopStack.Count > 0 && i == loopStack.Peek().loopEnd - 1)
                        {
                            var (loopStart, iteration, loopTimes, loopEndIndex) = loopStack.Pop();

                            // Trace for lines P, W and a repeat with count 2. P and W run once on
                            // the way down, and the repeat line pushes (0, 1, 2, 2) and jumps to
                            // 0. The pass ending at W pushes (0, 2, 2, 2) and jumps back. The next
                            // pass finds 2 not below 2, so the block runs three times in all
                            // before the run moves on.
                            if (iteration < loopTimes)
                            {
                                loopStack.Push((loopStart, iteration + 1, loopTimes, loopEndIndex));
                                i = loopStart - 1; // Restart from the command boundary
                            }
                            else
                            {
                                // Setting i to the repeat line's index lets i++ step past it, so
                                // the repeat line is not read again and cannot reopen its frame.
                                i = loopEndIndex; // Move past the loop if all iterations are complete
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                i++;
            }

            // Runs after a normal end and after cancellation alike. Errors while stopping are
            // swallowed so the buttons below are still restored.
            try
            {
                pilotPlaybackTimer.Stop();
                pilotAudioPlayer1.StopAudio();
                pilotAudioPlayer2.StopAudio();
            }
            catch (Exception) { /* Do nothing */ }

            PilotsPlayButton.Enabled = true;
            StopButton.Enabled = false;
        }


        /// <summary>
        /// Compares the uppercased command name with each resource name in turn, and a name that
        /// matches none does nothing. Wait values go through double.TryParse with the current
        /// culture, so 1.5 in the minutes branch waits 90 seconds where the decimal separator is a
        /// point. A value that does not parse is written to the console and skipped.
        /// </summary>
        private async Task ExecuteCommandAsync(ScriptCommand command)
        {
            string commandName = command.Command.ToUpper();

            if (commandName == ResourceText.Resources2.Dw())
            {
                // Store lines pass the identifier as the channel and Value as the path.
                StoreSoundPath(command.Identifier, command.Value);
            }
            else if (commandName == ResourceText.Resources2.vn())
            {
                Console.WriteLine(ResourceText.Resources2.vp());
                PlayResolvedSound(command.Identifier);
            }
            else if (commandName == ResourceText.Resources2.fH())
            {
                if (double.TryParse(command.Value, out double secondsWait))
                {
                    await WaitWithCancellation(TimeSpan.FromSeconds(secondsWait));
                }
                else
                {
                    Console.WriteLine(ResourceText.Resources2.vQ() + command.Value);
                }
            }
            else if (commandName == ResourceText.Resources2.fh())
            {
                if (double.TryParse(command.Value, out double minutesWait))
                {
                    await WaitWithCancellation(TimeSpan.FromMinutes(minutesWait));
                }
                else
                {
                    Console.WriteLine(ResourceText.Resources2.vq() + command.Value);
                }
            }
            else if (commandName == ResourceText.Resources2.fI())
            {
                if (double.TryParse(command.Value, out double hoursWait))
                {
                    await WaitWithCancellation(TimeSpan.FromHours(hoursWait));
                }
                else
                {
                    Console.WriteLine(ResourceText.Resources2.vR() + command.Value);
                }
            }
            else if (commandName == ResourceText.Resources2.vo())
            {
                PausePlayingPilot(command.Identifier);
            }
            else if (commandName == ResourceText.Resources2.vP())
            {
                ResumePlayingPilot(command.Identifier);
            }
            else if (commandName == ResourceText.Resources2.vO())
            {
                StopPlayingPilot(command.Identifier);
            }
        }

        /// <summary>
        /// Task.Delay with the run's token throws TaskCanceledException on cancel. Catching it lets
        /// the command return normally, and the run loop then sees the cancellation before the next
        /// line.
        /// </summary>
        private async Task WaitWithCancellation(TimeSpan duration)
        {
            Console.WriteLine(string.Format(ResourceText.Resources2.vr(), duration.TotalSeconds));
            try
            {
                await Task.Delay(duration, _cts.Token);
            }
            catch (TaskCanceledException)
            {
                Console.WriteLine(ResourceText.Resources2.vS());
            }
            Console.WriteLine(ResourceText.Resources2.vs());
        }

        /// <summary>
        /// Acts only once a channel has been started in the run; before that, the click does
        /// nothing. It re-enables Play at once, while the run winds down after its current step and
        /// sets the buttons again.
        /// </summary>
        private void StopButton_Click(object sender, EventArgs e)
        {
            if (isProcessing)
            {
                _cts?.Cancel(); // Cancel the current operation
                PilotsPlayButton.Enabled = true;
                StopButton.Enabled = false;
            }
        }

        /// <summary>
        /// Adds up the three wait units over every line whose command starts with the resource
        /// prefix and whose value parses. Each line counts once, so repeat counts are not applied,
        /// and lines of other kinds add nothing. A seconds wait of 30 and a minutes wait of 2 give
        /// 2 minutes 30 seconds.
        /// </summary>
        public TimeSpan CalculateTotalWaitDuration(ListBox lbProHuntData)
        {
            TimeSpan totalDuration = TimeSpan.Zero;
            foreach (var item in lbProHuntData.Items)
            {
                string commandText = item.ToString();

                try
                {
                    // Parse the command text with the ScriptCommand parser
                    ScriptCommand command = ScriptCommand.Parse(commandText);
                    if (command.Command.StartsWith(ResourceText.Resources2.fg(), StringComparison.OrdinalIgnoreCase) &&
                        double.TryParse(command.Value, out double value))
                    {
                        // Add the waiting time based on the type
                        string waitType = command.Command.ToUpper();
                        if (waitType == ResourceText.Resources2.fH()) // Wait in seconds
                        {
                            totalDuration += TimeSpan.FromSeconds(value);
                        }
                        else if (waitType == ResourceText.Resources2.fh()) // Wait in minutes
                        {
                            totalDuration += TimeSpan.FromMinutes(value);
                        }
                        else if (waitType == ResourceText.Resources2.fI()) // Wait in hours
                        {
                            totalDuration += TimeSpan.FromHours(value);
                        }
                    }
                }
                catch (FormatException)
                {
                }
            }
            return totalDuration;
        }

        /// <summary>
        /// Recomputes the estimate on demand, in the same format OpenToolStripMenuItem_Click uses
        /// after loading.
        /// </summary>
        private void PilotsRunSequenceTimeButton_Click(object sender, EventArgs e)
        {
            // Create a TimeSpan from the calculated duration
            TimeSpan totalWaitDuration = CalculateTotalWaitDuration(commandListBox);

            // Format the duration as HH:mm:ss
            string formattedRunTime = string.Format(ResourceText.Resources2.EQ(), (int)totalWaitDuration.TotalHours, totalWaitDuration.Minutes, totalWaitDuration.Seconds);

            // Update the label with the formatted time
            ProHuntTotalRunTimeLabelOutput.Text = formattedRunTime;
        }

        private void Pilot1DriveButton_Click(object sender, EventArgs e)
        {
            // Drive dialog for channel 1; Pilot2DriveButton_Click does the same for channel 2.
            InsertDriveCommand(1);
        }

        private void Pilot2DriveButton_Click(object sender, EventArgs e)
        {
            InsertDriveCommand(2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes the form and the controls it contains.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: the sound tree on the left, orange panels of insert buttons in the
        /// middle, the script list on the right and playback controls along the bottom, with every
        /// button's click handler wired here. In both channel panels, every insert button except
        /// the sound insert starts disabled until a script is opened or a sound is inserted for
        /// that channel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProHunts));
            this.ProHuntScriptLabel = new Label();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newToolStripMenuItem = new ToolStripMenuItem();
            this.openToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.treeView1 = new TreeView();
            this.SoundsLabel = new Label();
            this.SoundInsertSpecialButton = new System.Windows.Forms.Button();
            this.WaitButtonInsert = new System.Windows.Forms.Button();
            this.Pilot1Panel = new Panel();
            this.Pilot1PlayButtonInsert = new System.Windows.Forms.Button();
            this.Pilot1StopButtonInsert = new System.Windows.Forms.Button();
            this.Pilot1Label = new Label();
            this.Pilot1CustomButtonInsert = new System.Windows.Forms.Button();
            this.Pilot1ResumeButtonInsert = new System.Windows.Forms.Button();
            this.Pilot1PauseButtonInsert = new System.Windows.Forms.Button();
            this.Pilot2Panel = new Panel();
            this.Pilot2PlayButtonInsert = new System.Windows.Forms.Button();
            this.Pilot2StopButtonInsert = new System.Windows.Forms.Button();
            this.Pilot2Label = new Label();
            this.Pilot2CustomButtonInsert = new System.Windows.Forms.Button();
            this.Pilot2ResumeButtonInsert = new System.Windows.Forms.Button();
            this.Pilot2PauseButtonInsert = new System.Windows.Forms.Button();
            this.Pilot2InsertButton = new System.Windows.Forms.Button();
            this.Pilot2WaitButtonInsert = new System.Windows.Forms.Button();
            this.DrivesPanel = new Panel();
            this.Pilot2DriveButton = new System.Windows.Forms.Button();
            this.Pilot1DriveButton = new System.Windows.Forms.Button();
            this.ApplyDrivesButton = new System.Windows.Forms.Button();
            this.InsertEnd2Button = new System.Windows.Forms.Button();
            this.InsertEnd1Button = new System.Windows.Forms.Button();
            this.DrivesLabel = new Label();
            this.SoundInsertButton = new System.Windows.Forms.Button();
            this.InsertBegin2Button = new System.Windows.Forms.Button();
            this.Pilot2DrivesButton = new System.Windows.Forms.Button();
            this.Pilot1DrivesButton = new System.Windows.Forms.Button();
            this.InsertBegin1Button = new System.Windows.Forms.Button();
            this.WaitPanel = new Panel();
            this.WaitLabel = new Label();
            this.StopUnloopedButton2Insert = new System.Windows.Forms.Button();
            this.WaitRandomButtonInsert = new System.Windows.Forms.Button();
            this.WaitDurationButtonInsert = new System.Windows.Forms.Button();
            this.OperationsButton = new System.Windows.Forms.Button();
            this.commandListBox = new ListBox();
            this.SoundDeleteButton = new System.Windows.Forms.Button();
            this.SequenceLabel = new Label();
            this.WaitInterruptButton = new System.Windows.Forms.Button();
            this.EndSequenceButton = new System.Windows.Forms.Button();
            this.SequencePanel = new Panel();
            this.ClearAllButton = new System.Windows.Forms.Button();
            this.UnitPanel = new Panel();
            this.CenterUnitButton = new System.Windows.Forms.Button();
            this.Pilot2UnitButton = new System.Windows.Forms.Button();
            this.Pilot3UnitButton = new System.Windows.Forms.Button();
            this.Pilot1UnitButton = new System.Windows.Forms.Button();
            this.UnitLabel = new Label();
            this.OptionsPanel = new Panel();
            this.DefinitionButton = new System.Windows.Forms.Button();
            this.SequenceOptionsButton = new System.Windows.Forms.Button();
            this.OptionsButton = new System.Windows.Forms.Button();
            this.OptionsLabel = new Label();
            this.SoundLengthLabel = new Label();
            this.ProHuntSoundLengthTextBox = new TextBox();
            this.SoundLengthButton = new System.Windows.Forms.Button();
            this.PlayButton = new System.Windows.Forms.Button();
            this.StopSoundButton = new System.Windows.Forms.Button();
            this.ProHuntSoundPlaybackTextBox = new TextBox();
            this.SoundPlaybackLabel = new Label();
            this.WhileUpButton = new System.Windows.Forms.Button();
            this.WhileDownButton = new System.Windows.Forms.Button();
            this.PilotsPlayButton = new System.Windows.Forms.Button();
            this.StopButton = new System.Windows.Forms.Button();
            this.PilotsRunSequenceTimeButton = new System.Windows.Forms.Button();
            this.ProHuntTotalRunTimeLabelOutput = new TextBox();
            this.TotalRunTimeLabel = new Label();
            this.PilotsPlaybackLabel = new Label();
            this.ProHuntPILOTsTotalPlaybackBox = new TextBox();
            this.menuStrip1.SuspendLayout();
            this.Pilot1Panel.SuspendLayout();
            this.Pilot2Panel.SuspendLayout();
            this.DrivesPanel.SuspendLayout();
            this.WaitPanel.SuspendLayout();
            this.SequencePanel.SuspendLayout();
            this.UnitPanel.SuspendLayout();
            this.OptionsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProHuntScriptLabel
            // 
            this.ProHuntScriptLabel.AutoSize = true;
            this.ProHuntScriptLabel.Font = new Font(ResourceText.Resources2.aN(), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ProHuntScriptLabel.ForeColor = Color.White;
            this.ProHuntScriptLabel.Location = new Point(685, 27);
            this.ProHuntScriptLabel.Name = ResourceText.Resources2.an();
            this.ProHuntScriptLabel.Size = new Size(252, 25);
            this.ProHuntScriptLabel.TabIndex = 2;
            this.ProHuntScriptLabel.Text = ResourceText.Resources2.fi();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Black;
            this.menuStrip1.ForeColor = Color.White;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = ResourceText.Resources2.CB();
            this.menuStrip1.Size = new Size(1057, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = ResourceText.Resources2.CB();
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.newToolStripMenuItem, this.openToolStripMenuItem, this.saveToolStripMenuItem, this.saveAsToolStripMenuItem, this.exitToolStripMenuItem });
            this.fileToolStripMenuItem.ForeColor = Color.White;
            this.fileToolStripMenuItem.Name = ResourceText.Resources2.Cc();
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = ResourceText.Resources2.CC();
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.BackColor = Color.Black;
            this.newToolStripMenuItem.ForeColor = Color.White;
            this.newToolStripMenuItem.Name = ResourceText.Resources2.fJ();
            this.newToolStripMenuItem.Size = new Size(170, 22);
            this.newToolStripMenuItem.Text = ResourceText.Resources2.fj();
            this.newToolStripMenuItem.Click += new EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.BackColor = Color.Black;
            this.openToolStripMenuItem.ForeColor = Color.White;
            this.openToolStripMenuItem.Name = ResourceText.Resources2.fK();
            this.openToolStripMenuItem.Size = new Size(170, 22);
            this.openToolStripMenuItem.Text = ResourceText.Resources2.fk();
            this.openToolStripMenuItem.Click += new EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.BackColor = Color.Black;
            this.saveToolStripMenuItem.ForeColor = Color.White;
            this.saveToolStripMenuItem.Name = ResourceText.Resources2.fL();
            this.saveToolStripMenuItem.Size = new Size(170, 22);
            this.saveToolStripMenuItem.Text = ResourceText.Resources2.fl();
            this.saveToolStripMenuItem.Click += new EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.BackColor = Color.Black;
            this.saveAsToolStripMenuItem.ForeColor = Color.White;
            this.saveAsToolStripMenuItem.Name = ResourceText.Resources2.fM();
            this.saveAsToolStripMenuItem.Size = new Size(170, 22);
            this.saveAsToolStripMenuItem.Text = ResourceText.Resources2.fm();
            this.saveAsToolStripMenuItem.Click += new EventHandler(this.SaveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.BackColor = Color.Black;
            this.exitToolStripMenuItem.ForeColor = Color.White;
            this.exitToolStripMenuItem.Name = ResourceText.Resources2.fN();
            this.exitToolStripMenuItem.Size = new Size(170, 22);
            this.exitToolStripMenuItem.Text = ResourceText.Resources2.fn();
            this.exitToolStripMenuItem.Click += new EventHandler(this.ExitMenuStrip_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = Color.Black;
            this.toolStripSeparator2.ForeColor = Color.White;
            this.toolStripSeparator2.Name = ResourceText.Resources2.fO();
            this.toolStripSeparator2.Size = new Size(177, 6);
            // 
            // treeView1
            // 
            this.treeView1.BackColor = Color.WhiteSmoke;
            this.treeView1.Location = new Point(12, 54);
            this.treeView1.Name = ResourceText.Resources2.fo();
            this.treeView1.Size = new Size(328, 739);
            this.treeView1.TabIndex = 5;
            // 
            // SoundsLabel
            // 
            this.SoundsLabel.AutoSize = true;
            this.SoundsLabel.Font = new Font(ResourceText.Resources2.aN(), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SoundsLabel.ForeColor = Color.White;
            this.SoundsLabel.Location = new Point(110, 26);
            this.SoundsLabel.Name = ResourceText.Resources2.Dt();
            this.SoundsLabel.Size = new Size(124, 25);
            this.SoundsLabel.TabIndex = 6;
            this.SoundsLabel.Text = ResourceText.Resources2.fP();
            // 
            // SoundInsertSpecialButton
            // 
            this.SoundInsertSpecialButton.BackColor = Color.DarkGray;
            this.SoundInsertSpecialButton.FlatStyle = FlatStyle.Flat;
            this.SoundInsertSpecialButton.Location = new Point(9, 24);
            this.SoundInsertSpecialButton.Name = ResourceText.Resources2.fp();
            this.SoundInsertSpecialButton.Size = new Size(75, 23);
            this.SoundInsertSpecialButton.TabIndex = 7;
            this.SoundInsertSpecialButton.Text = ResourceText.Resources2.fQ();
            this.SoundInsertSpecialButton.TextAlign = ContentAlignment.MiddleLeft;
            this.SoundInsertSpecialButton.UseVisualStyleBackColor = false;
            this.SoundInsertSpecialButton.Click += new EventHandler(this.SoundInsertSpecialButton_Click);
            // 
            // WaitButtonInsert
            // 
            this.WaitButtonInsert.BackColor = Color.DarkGray;
            this.WaitButtonInsert.Enabled = false;
            this.WaitButtonInsert.FlatStyle = FlatStyle.Flat;
            this.WaitButtonInsert.Location = new Point(9, 53);
            this.WaitButtonInsert.Name = ResourceText.Resources2.fq();
            this.WaitButtonInsert.Size = new Size(75, 23);
            this.WaitButtonInsert.TabIndex = 8;
            this.WaitButtonInsert.Text = ResourceText.Resources2.fR();
            this.WaitButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.WaitButtonInsert.UseVisualStyleBackColor = false;
            this.WaitButtonInsert.Click += new EventHandler(this.WaitButtonInsert_Click);
            // 
            // Pilot1Panel
            // 
            this.Pilot1Panel.BackColor = Color.DarkOrange;
            this.Pilot1Panel.BorderStyle = BorderStyle.FixedSingle;
            this.Pilot1Panel.Controls.Add(this.Pilot1PlayButtonInsert);
            this.Pilot1Panel.Controls.Add(this.Pilot1StopButtonInsert);
            this.Pilot1Panel.Controls.Add(this.Pilot1Label);
            this.Pilot1Panel.Controls.Add(this.Pilot1CustomButtonInsert);
            this.Pilot1Panel.Controls.Add(this.Pilot1ResumeButtonInsert);
            this.Pilot1Panel.Controls.Add(this.Pilot1PauseButtonInsert);
            this.Pilot1Panel.Controls.Add(this.SoundInsertSpecialButton);
            this.Pilot1Panel.Controls.Add(this.WaitButtonInsert);
            this.Pilot1Panel.Location = new Point(351, 54);
            this.Pilot1Panel.Name = ResourceText.Resources2.fr();
            this.Pilot1Panel.Size = new Size(201, 141);
            this.Pilot1Panel.TabIndex = 9;
            // 
            // Pilot1PlayButtonInsert
            // 
            this.Pilot1PlayButtonInsert.BackColor = Color.DarkGray;
            this.Pilot1PlayButtonInsert.Enabled = false;
            this.Pilot1PlayButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot1PlayButtonInsert.Location = new Point(61, 111);
            this.Pilot1PlayButtonInsert.Name = ResourceText.Resources2.fS();
            this.Pilot1PlayButtonInsert.Size = new Size(75, 23);
            this.Pilot1PlayButtonInsert.TabIndex = 14;
            this.Pilot1PlayButtonInsert.Text = ResourceText.Resources2.fs();
            this.Pilot1PlayButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot1PlayButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot1PlayButtonInsert.Click += new EventHandler(this.Pilot1PlayButtonInsert_Click);
            // 
            // Pilot1StopButtonInsert
            // 
            this.Pilot1StopButtonInsert.BackColor = Color.DarkGray;
            this.Pilot1StopButtonInsert.Enabled = false;
            this.Pilot1StopButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot1StopButtonInsert.Location = new Point(113, 82);
            this.Pilot1StopButtonInsert.Name = ResourceText.Resources2.fT();
            this.Pilot1StopButtonInsert.Size = new Size(75, 23);
            this.Pilot1StopButtonInsert.TabIndex = 13;
            this.Pilot1StopButtonInsert.Text = ResourceText.Resources2.ft();
            this.Pilot1StopButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot1StopButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot1StopButtonInsert.Click += new EventHandler(this.Pilot1StopButtonInsert_Click);
            // 
            // Pilot1Label
            // 
            this.Pilot1Label.AutoSize = true;
            this.Pilot1Label.Font = new Font(ResourceText.Resources2.aN(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Pilot1Label.Location = new Point(66, 3);
            this.Pilot1Label.Name = ResourceText.Resources2.fU();
            this.Pilot1Label.Size = new Size(54, 13);
            this.Pilot1Label.TabIndex = 12;
            this.Pilot1Label.Text = ResourceText.Resources2.fu();
            // 
            // Pilot1CustomButtonInsert
            // 
            this.Pilot1CustomButtonInsert.BackColor = Color.DarkGray;
            this.Pilot1CustomButtonInsert.Enabled = false;
            this.Pilot1CustomButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot1CustomButtonInsert.Location = new Point(9, 82);
            this.Pilot1CustomButtonInsert.Name = ResourceText.Resources2.fV();
            this.Pilot1CustomButtonInsert.Size = new Size(75, 23);
            this.Pilot1CustomButtonInsert.TabIndex = 11;
            this.Pilot1CustomButtonInsert.Text = ResourceText.Resources2.fv();
            this.Pilot1CustomButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot1CustomButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot1CustomButtonInsert.Click += new EventHandler(this.Pilot1CustomButtonInsert_Click);
            // 
            // Pilot1ResumeButtonInsert
            // 
            this.Pilot1ResumeButtonInsert.BackColor = Color.DarkGray;
            this.Pilot1ResumeButtonInsert.Enabled = false;
            this.Pilot1ResumeButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot1ResumeButtonInsert.Location = new Point(113, 53);
            this.Pilot1ResumeButtonInsert.Name = ResourceText.Resources2.fW();
            this.Pilot1ResumeButtonInsert.Size = new Size(75, 23);
            this.Pilot1ResumeButtonInsert.TabIndex = 10;
            this.Pilot1ResumeButtonInsert.Text = ResourceText.Resources2.fw();
            this.Pilot1ResumeButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot1ResumeButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot1ResumeButtonInsert.Click += new EventHandler(this.Pilot1ResumeButtonInsert_Click);
            // 
            // Pilot1PauseButtonInsert
            // 
            this.Pilot1PauseButtonInsert.BackColor = Color.DarkGray;
            this.Pilot1PauseButtonInsert.Enabled = false;
            this.Pilot1PauseButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot1PauseButtonInsert.Location = new Point(113, 24);
            this.Pilot1PauseButtonInsert.Name = ResourceText.Resources2.fX();
            this.Pilot1PauseButtonInsert.Size = new Size(75, 23);
            this.Pilot1PauseButtonInsert.TabIndex = 9;
            this.Pilot1PauseButtonInsert.Text = ResourceText.Resources2.fx();
            this.Pilot1PauseButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot1PauseButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot1PauseButtonInsert.Click += new EventHandler(this.Pilot1PauseButtonInsert_Click);
            // 
            // Pilot2Panel
            // 
            this.Pilot2Panel.BackColor = Color.DarkOrange;
            this.Pilot2Panel.BorderStyle = BorderStyle.FixedSingle;
            this.Pilot2Panel.Controls.Add(this.Pilot2PlayButtonInsert);
            this.Pilot2Panel.Controls.Add(this.Pilot2StopButtonInsert);
            this.Pilot2Panel.Controls.Add(this.Pilot2Label);
            this.Pilot2Panel.Controls.Add(this.Pilot2CustomButtonInsert);
            this.Pilot2Panel.Controls.Add(this.Pilot2ResumeButtonInsert);
            this.Pilot2Panel.Controls.Add(this.Pilot2PauseButtonInsert);
            this.Pilot2Panel.Controls.Add(this.Pilot2InsertButton);
            this.Pilot2Panel.Controls.Add(this.Pilot2WaitButtonInsert);
            this.Pilot2Panel.Location = new Point(351, 201);
            this.Pilot2Panel.Name = ResourceText.Resources2.fY();
            this.Pilot2Panel.Size = new Size(201, 133);
            this.Pilot2Panel.TabIndex = 10;
            // 
            // Pilot2PlayButtonInsert
            // 
            this.Pilot2PlayButtonInsert.BackColor = Color.DarkGray;
            this.Pilot2PlayButtonInsert.Enabled = false;
            this.Pilot2PlayButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot2PlayButtonInsert.Location = new Point(59, 105);
            this.Pilot2PlayButtonInsert.Name = ResourceText.Resources2.fy();
            this.Pilot2PlayButtonInsert.Size = new Size(75, 23);
            this.Pilot2PlayButtonInsert.TabIndex = 15;
            this.Pilot2PlayButtonInsert.Text = ResourceText.Resources2.fs();
            this.Pilot2PlayButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2PlayButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot2PlayButtonInsert.Click += new EventHandler(this.Pilot2PlayButtonInsert_Click);
            // 
            // Pilot2StopButtonInsert
            // 
            this.Pilot2StopButtonInsert.BackColor = Color.DarkGray;
            this.Pilot2StopButtonInsert.Enabled = false;
            this.Pilot2StopButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot2StopButtonInsert.Location = new Point(113, 80);
            this.Pilot2StopButtonInsert.Name = ResourceText.Resources2.fZ();
            this.Pilot2StopButtonInsert.Size = new Size(75, 23);
            this.Pilot2StopButtonInsert.TabIndex = 14;
            this.Pilot2StopButtonInsert.Text = ResourceText.Resources2.ft();
            this.Pilot2StopButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2StopButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot2StopButtonInsert.Click += new EventHandler(this.Pilot2StopButtonInsert_Click);
            // 
            // Pilot2Label
            // 
            this.Pilot2Label.AutoSize = true;
            this.Pilot2Label.Font = new Font(ResourceText.Resources2.aN(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Pilot2Label.Location = new Point(66, 3);
            this.Pilot2Label.Name = ResourceText.Resources2.fz();
            this.Pilot2Label.Size = new Size(54, 13);
            this.Pilot2Label.TabIndex = 12;
            this.Pilot2Label.Text = ResourceText.Resources2.GA();
            // 
            // Pilot2CustomButtonInsert
            // 
            this.Pilot2CustomButtonInsert.BackColor = Color.DarkGray;
            this.Pilot2CustomButtonInsert.Enabled = false;
            this.Pilot2CustomButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot2CustomButtonInsert.Location = new Point(9, 80);
            this.Pilot2CustomButtonInsert.Name = ResourceText.Resources2.Ga();
            this.Pilot2CustomButtonInsert.Size = new Size(75, 23);
            this.Pilot2CustomButtonInsert.TabIndex = 11;
            this.Pilot2CustomButtonInsert.Text = ResourceText.Resources2.fv();
            this.Pilot2CustomButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2CustomButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot2CustomButtonInsert.Click += new EventHandler(this.Pilot2CustomButtonInsert_Click);
            // 
            // Pilot2ResumeButtonInsert
            // 
            this.Pilot2ResumeButtonInsert.BackColor = Color.DarkGray;
            this.Pilot2ResumeButtonInsert.Enabled = false;
            this.Pilot2ResumeButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot2ResumeButtonInsert.Location = new Point(113, 51);
            this.Pilot2ResumeButtonInsert.Name = ResourceText.Resources2.GB();
            this.Pilot2ResumeButtonInsert.Size = new Size(75, 23);
            this.Pilot2ResumeButtonInsert.TabIndex = 10;
            this.Pilot2ResumeButtonInsert.Text = ResourceText.Resources2.fw();
            this.Pilot2ResumeButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2ResumeButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot2ResumeButtonInsert.Click += new EventHandler(this.Pilot2ResumeButtonInsert_Click);
            // 
            // Pilot2PauseButtonInsert
            // 
            this.Pilot2PauseButtonInsert.BackColor = Color.DarkGray;
            this.Pilot2PauseButtonInsert.Enabled = false;
            this.Pilot2PauseButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot2PauseButtonInsert.Location = new Point(113, 22);
            this.Pilot2PauseButtonInsert.Name = ResourceText.Resources2.Gb();
            this.Pilot2PauseButtonInsert.Size = new Size(75, 23);
            this.Pilot2PauseButtonInsert.TabIndex = 9;
            this.Pilot2PauseButtonInsert.Text = ResourceText.Resources2.fx();
            this.Pilot2PauseButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2PauseButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot2PauseButtonInsert.Click += new EventHandler(this.Pilot2PauseButtonInsert_Click);
            // 
            // Pilot2InsertButton
            // 
            this.Pilot2InsertButton.BackColor = Color.DarkGray;
            this.Pilot2InsertButton.FlatStyle = FlatStyle.Flat;
            this.Pilot2InsertButton.Location = new Point(9, 22);
            this.Pilot2InsertButton.Name = ResourceText.Resources2.GC();
            this.Pilot2InsertButton.Size = new Size(75, 23);
            this.Pilot2InsertButton.TabIndex = 7;
            this.Pilot2InsertButton.Text = ResourceText.Resources2.fQ();
            this.Pilot2InsertButton.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2InsertButton.UseVisualStyleBackColor = false;
            this.Pilot2InsertButton.Click += new EventHandler(this.Pilot2InsertButton_Click);
            // 
            // Pilot2WaitButtonInsert
            // 
            this.Pilot2WaitButtonInsert.BackColor = Color.DarkGray;
            this.Pilot2WaitButtonInsert.Enabled = false;
            this.Pilot2WaitButtonInsert.FlatStyle = FlatStyle.Flat;
            this.Pilot2WaitButtonInsert.Location = new Point(9, 51);
            this.Pilot2WaitButtonInsert.Name = ResourceText.Resources2.Gc();
            this.Pilot2WaitButtonInsert.Size = new Size(75, 23);
            this.Pilot2WaitButtonInsert.TabIndex = 8;
            this.Pilot2WaitButtonInsert.Text = ResourceText.Resources2.fR();
            this.Pilot2WaitButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2WaitButtonInsert.UseVisualStyleBackColor = false;
            this.Pilot2WaitButtonInsert.Click += new EventHandler(this.Pilot2WaitButtonInsert_Click);
            // 
            // DrivesPanel
            // 
            this.DrivesPanel.BackColor = Color.DarkOrange;
            this.DrivesPanel.BorderStyle = BorderStyle.FixedSingle;
            this.DrivesPanel.Controls.Add(this.Pilot2DriveButton);
            this.DrivesPanel.Controls.Add(this.Pilot1DriveButton);
            this.DrivesPanel.Controls.Add(this.ApplyDrivesButton);
            this.DrivesPanel.Controls.Add(this.InsertEnd2Button);
            this.DrivesPanel.Controls.Add(this.InsertEnd1Button);
            this.DrivesPanel.Controls.Add(this.DrivesLabel);
            this.DrivesPanel.Controls.Add(this.SoundInsertButton);
            this.DrivesPanel.Controls.Add(this.InsertBegin2Button);
            this.DrivesPanel.Controls.Add(this.Pilot2DrivesButton);
            this.DrivesPanel.Controls.Add(this.Pilot1DrivesButton);
            this.DrivesPanel.Controls.Add(this.InsertBegin1Button);
            this.DrivesPanel.Location = new Point(351, 340);
            this.DrivesPanel.Name = ResourceText.Resources2.GD();
            this.DrivesPanel.Size = new Size(201, 167);
            this.DrivesPanel.TabIndex = 15;
            // 
            // Pilot2DriveButton
            // 
            this.Pilot2DriveButton.BackColor = Color.DarkGray;
            this.Pilot2DriveButton.FlatStyle = FlatStyle.Flat;
            this.Pilot2DriveButton.Location = new Point(113, 109);
            this.Pilot2DriveButton.Name = ResourceText.Resources2.Gd();
            this.Pilot2DriveButton.Size = new Size(75, 23);
            this.Pilot2DriveButton.TabIndex = 17;
            this.Pilot2DriveButton.Text = ResourceText.Resources2.GE();
            this.Pilot2DriveButton.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2DriveButton.UseVisualStyleBackColor = false;
            this.Pilot2DriveButton.Click += new EventHandler(this.Pilot2DriveButton_Click);
            // 
            // Pilot1DriveButton
            // 
            this.Pilot1DriveButton.BackColor = Color.DarkGray;
            this.Pilot1DriveButton.FlatStyle = FlatStyle.Flat;
            this.Pilot1DriveButton.Location = new Point(9, 109);
            this.Pilot1DriveButton.Name = ResourceText.Resources2.Ge();
            this.Pilot1DriveButton.Size = new Size(75, 23);
            this.Pilot1DriveButton.TabIndex = 16;
            this.Pilot1DriveButton.Text = ResourceText.Resources2.GF();
            this.Pilot1DriveButton.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot1DriveButton.UseVisualStyleBackColor = false;
            this.Pilot1DriveButton.Click += new EventHandler(this.Pilot1DriveButton_Click);
            // 
            // ApplyDrivesButton
            // 
            this.ApplyDrivesButton.BackColor = Color.DarkGray;
            this.ApplyDrivesButton.FlatStyle = FlatStyle.Flat;
            this.ApplyDrivesButton.Location = new Point(113, 136);
            this.ApplyDrivesButton.Name = ResourceText.Resources2.Gf();
            this.ApplyDrivesButton.Size = new Size(75, 23);
            this.ApplyDrivesButton.TabIndex = 15;
            this.ApplyDrivesButton.Text = ResourceText.Resources2.GG();
            this.ApplyDrivesButton.TextAlign = ContentAlignment.MiddleLeft;
            this.ApplyDrivesButton.UseVisualStyleBackColor = false;
            this.ApplyDrivesButton.Click += new EventHandler(this.ApplyDrivesButton_Click);
            // 
            // InsertEnd2Button
            // 
            this.InsertEnd2Button.BackColor = Color.DarkGray;
            this.InsertEnd2Button.FlatStyle = FlatStyle.Flat;
            this.InsertEnd2Button.Location = new Point(113, 82);
            this.InsertEnd2Button.Name = ResourceText.Resources2.Gg();
            this.InsertEnd2Button.Size = new Size(75, 23);
            this.InsertEnd2Button.TabIndex = 14;
            this.InsertEnd2Button.Text = ResourceText.Resources2.GH();
            this.InsertEnd2Button.TextAlign = ContentAlignment.MiddleLeft;
            this.InsertEnd2Button.UseVisualStyleBackColor = false;
            this.InsertEnd2Button.Click += new EventHandler(this.InsertEnd2Button_Click);
            // 
            // InsertEnd1Button
            // 
            this.InsertEnd1Button.BackColor = Color.DarkGray;
            this.InsertEnd1Button.FlatStyle = FlatStyle.Flat;
            this.InsertEnd1Button.Location = new Point(9, 82);
            this.InsertEnd1Button.Name = ResourceText.Resources2.Gh();
            this.InsertEnd1Button.Size = new Size(75, 23);
            this.InsertEnd1Button.TabIndex = 13;
            this.InsertEnd1Button.Text = ResourceText.Resources2.GI();
            this.InsertEnd1Button.TextAlign = ContentAlignment.MiddleLeft;
            this.InsertEnd1Button.UseVisualStyleBackColor = false;
            this.InsertEnd1Button.Click += new EventHandler(this.InsertEnd1Button_Click);
            // 
            // DrivesLabel
            // 
            this.DrivesLabel.AutoSize = true;
            this.DrivesLabel.Font = new Font(ResourceText.Resources2.aN(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.DrivesLabel.Location = new Point(58, 3);
            this.DrivesLabel.Name = ResourceText.Resources2.Gi();
            this.DrivesLabel.Size = new Size(70, 13);
            this.DrivesLabel.TabIndex = 12;
            this.DrivesLabel.Text = ResourceText.Resources2.GJ();
            // 
            // SoundInsertButton
            // 
            this.SoundInsertButton.BackColor = Color.DarkGray;
            this.SoundInsertButton.FlatStyle = FlatStyle.Flat;
            this.SoundInsertButton.Location = new Point(9, 136);
            this.SoundInsertButton.Name = ResourceText.Resources2.Gj();
            this.SoundInsertButton.Size = new Size(75, 23);
            this.SoundInsertButton.TabIndex = 11;
            this.SoundInsertButton.Text = ResourceText.Resources2.GK();
            this.SoundInsertButton.TextAlign = ContentAlignment.MiddleLeft;
            this.SoundInsertButton.UseVisualStyleBackColor = false;
            this.SoundInsertButton.Click += new EventHandler(this.SoundInsertButton_Click);
            // 
            // InsertBegin2Button
            // 
            this.InsertBegin2Button.BackColor = Color.DarkGray;
            this.InsertBegin2Button.FlatStyle = FlatStyle.Flat;
            this.InsertBegin2Button.Location = new Point(113, 53);
            this.InsertBegin2Button.Name = ResourceText.Resources2.Gk();
            this.InsertBegin2Button.Size = new Size(75, 23);
            this.InsertBegin2Button.TabIndex = 10;
            this.InsertBegin2Button.Text = ResourceText.Resources2.GL();
            this.InsertBegin2Button.TextAlign = ContentAlignment.MiddleLeft;
            this.InsertBegin2Button.UseVisualStyleBackColor = false;
            this.InsertBegin2Button.Click += new EventHandler(this.InsertBegin2Button_Click);
            // 
            // Pilot2DrivesButton
            // 
            this.Pilot2DrivesButton.BackColor = Color.DarkGray;
            this.Pilot2DrivesButton.FlatStyle = FlatStyle.Flat;
            this.Pilot2DrivesButton.Location = new Point(113, 24);
            this.Pilot2DrivesButton.Name = ResourceText.Resources2.Gl();
            this.Pilot2DrivesButton.Size = new Size(75, 23);
            this.Pilot2DrivesButton.TabIndex = 9;
            this.Pilot2DrivesButton.Text = ResourceText.Resources2.GM();
            this.Pilot2DrivesButton.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2DrivesButton.UseVisualStyleBackColor = false;
            this.Pilot2DrivesButton.Click += new EventHandler(this.Pilot2DrivesButton_Click);
            // 
            // Pilot1DrivesButton
            // 
            this.Pilot1DrivesButton.BackColor = Color.DarkGray;
            this.Pilot1DrivesButton.FlatStyle = FlatStyle.Flat;
            this.Pilot1DrivesButton.Location = new Point(9, 24);
            this.Pilot1DrivesButton.Name = ResourceText.Resources2.Gm();
            this.Pilot1DrivesButton.Size = new Size(75, 23);
            this.Pilot1DrivesButton.TabIndex = 7;
            this.Pilot1DrivesButton.Text = ResourceText.Resources2.GN();
            this.Pilot1DrivesButton.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot1DrivesButton.UseVisualStyleBackColor = false;
            this.Pilot1DrivesButton.Click += new EventHandler(this.Pilot1DrivesButton_Click);
            // 
            // InsertBegin1Button
            // 
            this.InsertBegin1Button.BackColor = Color.DarkGray;
            this.InsertBegin1Button.FlatStyle = FlatStyle.Flat;
            this.InsertBegin1Button.Location = new Point(9, 53);
            this.InsertBegin1Button.Name = ResourceText.Resources2.Gn();
            this.InsertBegin1Button.Size = new Size(75, 23);
            this.InsertBegin1Button.TabIndex = 8;
            this.InsertBegin1Button.Text = ResourceText.Resources2.GO();
            this.InsertBegin1Button.TextAlign = ContentAlignment.MiddleLeft;
            this.InsertBegin1Button.UseVisualStyleBackColor = false;
            this.InsertBegin1Button.Click += new EventHandler(this.InsertBegin1Button_Click);
            // 
            // WaitPanel
            // 
            this.WaitPanel.BackColor = Color.DarkOrange;
            this.WaitPanel.BorderStyle = BorderStyle.FixedSingle;
            this.WaitPanel.Controls.Add(this.WaitLabel);
            this.WaitPanel.Controls.Add(this.StopUnloopedButton2Insert);
            this.WaitPanel.Controls.Add(this.WaitRandomButtonInsert);
            this.WaitPanel.Controls.Add(this.WaitDurationButtonInsert);
            this.WaitPanel.Location = new Point(351, 513);
            this.WaitPanel.Name = ResourceText.Resources2.Go();
            this.WaitPanel.Size = new Size(201, 58);
            this.WaitPanel.TabIndex = 16;
            // 
            // WaitLabel
            // 
            this.WaitLabel.AutoSize = true;
            this.WaitLabel.Font = new Font(ResourceText.Resources2.aN(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.WaitLabel.Location = new Point(70, 0);
            this.WaitLabel.Name = ResourceText.Resources2.GP();
            this.WaitLabel.Size = new Size(47, 13);
            this.WaitLabel.TabIndex = 13;
            this.WaitLabel.Text = ResourceText.Resources2.Gp();
            // 
            // StopUnloopedButton2Insert
            // 
            this.StopUnloopedButton2Insert.BackColor = Color.DarkGray;
            this.StopUnloopedButton2Insert.FlatStyle = FlatStyle.Flat;
            this.StopUnloopedButton2Insert.Location = new Point(137, 20);
            this.StopUnloopedButton2Insert.Name = ResourceText.Resources2.GQ();
            this.StopUnloopedButton2Insert.Size = new Size(51, 23);
            this.StopUnloopedButton2Insert.TabIndex = 18;
            this.StopUnloopedButton2Insert.Text = ResourceText.Resources2.Gq();
            this.StopUnloopedButton2Insert.TextAlign = ContentAlignment.MiddleLeft;
            this.StopUnloopedButton2Insert.UseVisualStyleBackColor = false;
            this.StopUnloopedButton2Insert.Click += new EventHandler(this.StopUnloopedButton2Insert_Click);
            // 
            // WaitRandomButtonInsert
            // 
            this.WaitRandomButtonInsert.BackColor = Color.DarkGray;
            this.WaitRandomButtonInsert.FlatStyle = FlatStyle.Flat;
            this.WaitRandomButtonInsert.Location = new Point(9, 20);
            this.WaitRandomButtonInsert.Name = ResourceText.Resources2.GR();
            this.WaitRandomButtonInsert.Size = new Size(51, 23);
            this.WaitRandomButtonInsert.TabIndex = 16;
            this.WaitRandomButtonInsert.Text = ResourceText.Resources2.Gr();
            this.WaitRandomButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.WaitRandomButtonInsert.UseVisualStyleBackColor = false;
            this.WaitRandomButtonInsert.Click += new EventHandler(this.WaitRandomButtonInsert_Click);
            // 
            // WaitDurationButtonInsert
            // 
            this.WaitDurationButtonInsert.BackColor = Color.DarkGray;
            this.WaitDurationButtonInsert.FlatStyle = FlatStyle.Flat;
            this.WaitDurationButtonInsert.Location = new Point(72, 20);
            this.WaitDurationButtonInsert.Name = ResourceText.Resources2.GS();
            this.WaitDurationButtonInsert.Size = new Size(51, 23);
            this.WaitDurationButtonInsert.TabIndex = 15;
            this.WaitDurationButtonInsert.Text = ResourceText.Resources2.Gs();
            this.WaitDurationButtonInsert.TextAlign = ContentAlignment.MiddleLeft;
            this.WaitDurationButtonInsert.UseVisualStyleBackColor = false;
            this.WaitDurationButtonInsert.Click += new EventHandler(this.WaitDurationButtonInsert_Click);
            // 
            // OperationsButton
            // 
            this.OperationsButton.BackColor = Color.DarkGray;
            this.OperationsButton.FlatStyle = FlatStyle.Flat;
            this.OperationsButton.Location = new Point(10, 28);
            this.OperationsButton.Name = ResourceText.Resources2.GT();
            this.OperationsButton.Size = new Size(51, 23);
            this.OperationsButton.TabIndex = 17;
            this.OperationsButton.Text = ResourceText.Resources2.Gt();
            this.OperationsButton.TextAlign = ContentAlignment.MiddleLeft;
            this.OperationsButton.UseVisualStyleBackColor = false;
            this.OperationsButton.Click += new EventHandler(this.OperationsButton_Click);
            // 
            // commandListBox
            // 
            this.commandListBox.BackColor = Color.Silver;
            this.commandListBox.Font = new Font(ResourceText.Resources2.GU(), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.commandListBox.FormattingEnabled = true;
            this.commandListBox.ItemHeight = 15;
            this.commandListBox.Location = new Point(557, 55);
            this.commandListBox.Name = ResourceText.Resources2.Gu();
            this.commandListBox.Size = new Size(487, 739);
            this.commandListBox.TabIndex = 17;
            // 
            // SoundDeleteButton
            // 
            this.SoundDeleteButton.BackColor = Color.DarkOrange;
            this.SoundDeleteButton.FlatStyle = FlatStyle.Flat;
            this.SoundDeleteButton.Location = new Point(726, 801);
            this.SoundDeleteButton.Name = ResourceText.Resources2.GV();
            this.SoundDeleteButton.Size = new Size(97, 23);
            this.SoundDeleteButton.TabIndex = 18;
            this.SoundDeleteButton.Text = ResourceText.Resources2.Gv();
            this.SoundDeleteButton.UseVisualStyleBackColor = false;
            this.SoundDeleteButton.Click += new EventHandler(this.SoundDeleteButton_Click);
            // 
            // SequenceLabel
            // 
            this.SequenceLabel.AutoSize = true;
            this.SequenceLabel.Font = new Font(ResourceText.Resources2.aN(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.SequenceLabel.Location = new Point(48, 5);
            this.SequenceLabel.Name = ResourceText.Resources2.GW();
            this.SequenceLabel.Size = new Size(97, 13);
            this.SequenceLabel.TabIndex = 19;
            this.SequenceLabel.Text = ResourceText.Resources2.Gw();
            // 
            // WaitInterruptButton
            // 
            this.WaitInterruptButton.BackColor = Color.DarkGray;
            this.WaitInterruptButton.FlatStyle = FlatStyle.Flat;
            this.WaitInterruptButton.Location = new Point(73, 28);
            this.WaitInterruptButton.Name = ResourceText.Resources2.GX();
            this.WaitInterruptButton.Size = new Size(56, 23);
            this.WaitInterruptButton.TabIndex = 20;
            this.WaitInterruptButton.Text = ResourceText.Resources2.FB();
            this.WaitInterruptButton.UseVisualStyleBackColor = false;
            this.WaitInterruptButton.Click += new EventHandler(this.WaitInterruptButton_Click);
            // 
            // EndSequenceButton
            // 
            this.EndSequenceButton.BackColor = Color.DarkGray;
            this.EndSequenceButton.FlatStyle = FlatStyle.Flat;
            this.EndSequenceButton.Location = new Point(138, 28);
            this.EndSequenceButton.Name = ResourceText.Resources2.Gx();
            this.EndSequenceButton.Size = new Size(51, 23);
            this.EndSequenceButton.TabIndex = 21;
            this.EndSequenceButton.Text = ResourceText.Resources2.Fb();
            this.EndSequenceButton.UseVisualStyleBackColor = false;
            this.EndSequenceButton.Click += new EventHandler(this.EndSequenceButton_Click);
            // 
            // SequencePanel
            // 
            this.SequencePanel.BackColor = Color.DarkOrange;
            this.SequencePanel.BorderStyle = BorderStyle.FixedSingle;
            this.SequencePanel.Controls.Add(this.SequenceLabel);
            this.SequencePanel.Controls.Add(this.WaitInterruptButton);
            this.SequencePanel.Controls.Add(this.EndSequenceButton);
            this.SequencePanel.Controls.Add(this.OperationsButton);
            this.SequencePanel.Location = new Point(351, 666);
            this.SequencePanel.Name = ResourceText.Resources2.GY();
            this.SequencePanel.Size = new Size(201, 64);
            this.SequencePanel.TabIndex = 22;
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.BackColor = Color.DarkOrange;
            this.ClearAllButton.FlatStyle = FlatStyle.Flat;
            this.ClearAllButton.Location = new Point(810, 831);
            this.ClearAllButton.Name = ResourceText.Resources2.Gy();
            this.ClearAllButton.Size = new Size(66, 23);
            this.ClearAllButton.TabIndex = 23;
            this.ClearAllButton.Text = ResourceText.Resources2.EC();
            this.ClearAllButton.UseVisualStyleBackColor = false;
            this.ClearAllButton.Click += new EventHandler(this.ClearAllButton_Click);
            // 
            // UnitPanel
            // 
            this.UnitPanel.BackColor = Color.DarkOrange;
            this.UnitPanel.BorderStyle = BorderStyle.FixedSingle;
            this.UnitPanel.Controls.Add(this.CenterUnitButton);
            this.UnitPanel.Controls.Add(this.Pilot2UnitButton);
            this.UnitPanel.Controls.Add(this.Pilot3UnitButton);
            this.UnitPanel.Controls.Add(this.Pilot1UnitButton);
            this.UnitPanel.Controls.Add(this.UnitLabel);
            this.UnitPanel.Location = new Point(351, 577);
            this.UnitPanel.Name = ResourceText.Resources2.GZ();
            this.UnitPanel.Size = new Size(200, 83);
            this.UnitPanel.TabIndex = 24;
            // 
            // CenterUnitButton
            // 
            this.CenterUnitButton.BackColor = Color.DarkGray;
            this.CenterUnitButton.FlatStyle = FlatStyle.Flat;
            this.CenterUnitButton.Location = new Point(10, 51);
            this.CenterUnitButton.Name = ResourceText.Resources2.Gz();
            this.CenterUnitButton.Size = new Size(51, 23);
            this.CenterUnitButton.TabIndex = 27;
            this.CenterUnitButton.Text = ResourceText.Resources2.gA();
            this.CenterUnitButton.TextAlign = ContentAlignment.MiddleLeft;
            this.CenterUnitButton.UseVisualStyleBackColor = false;
            this.CenterUnitButton.Click += new EventHandler(this.CenterUnitButton_Click);
            // 
            // Pilot2UnitButton
            // 
            this.Pilot2UnitButton.BackColor = Color.DarkGray;
            this.Pilot2UnitButton.FlatStyle = FlatStyle.Flat;
            this.Pilot2UnitButton.Location = new Point(138, 22);
            this.Pilot2UnitButton.Name = ResourceText.Resources2.ga();
            this.Pilot2UnitButton.Size = new Size(51, 23);
            this.Pilot2UnitButton.TabIndex = 23;
            this.Pilot2UnitButton.Text = ResourceText.Resources2.gB();
            this.Pilot2UnitButton.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot2UnitButton.UseVisualStyleBackColor = false;
            this.Pilot2UnitButton.Click += new EventHandler(this.Pilot2UnitButton_Click);
            // 
            // Pilot3UnitButton
            // 
            this.Pilot3UnitButton.BackColor = Color.DarkGray;
            this.Pilot3UnitButton.FlatStyle = FlatStyle.Flat;
            this.Pilot3UnitButton.Location = new Point(72, 22);
            this.Pilot3UnitButton.Name = ResourceText.Resources2.gb();
            this.Pilot3UnitButton.Size = new Size(51, 23);
            this.Pilot3UnitButton.TabIndex = 22;
            this.Pilot3UnitButton.Text = ResourceText.Resources2.gC();
            this.Pilot3UnitButton.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot3UnitButton.UseVisualStyleBackColor = false;
            this.Pilot3UnitButton.Click += new EventHandler(this.Pilot3UnitButton_Click);
            // 
            // Pilot1UnitButton
            // 
            this.Pilot1UnitButton.BackColor = Color.DarkGray;
            this.Pilot1UnitButton.FlatStyle = FlatStyle.Flat;
            this.Pilot1UnitButton.Location = new Point(10, 22);
            this.Pilot1UnitButton.Name = ResourceText.Resources2.gc();
            this.Pilot1UnitButton.Size = new Size(51, 23);
            this.Pilot1UnitButton.TabIndex = 21;
            this.Pilot1UnitButton.Text = ResourceText.Resources2.gD();
            this.Pilot1UnitButton.TextAlign = ContentAlignment.MiddleLeft;
            this.Pilot1UnitButton.UseVisualStyleBackColor = false;
            this.Pilot1UnitButton.Click += new EventHandler(this.Pilot1UnitButton_Click);
            // 
            // UnitLabel
            // 
            this.UnitLabel.AutoSize = true;
            this.UnitLabel.Font = new Font(ResourceText.Resources2.aN(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.UnitLabel.Location = new Point(67, 3);
            this.UnitLabel.Name = ResourceText.Resources2.gd();
            this.UnitLabel.Size = new Size(60, 13);
            this.UnitLabel.TabIndex = 20;
            this.UnitLabel.Text = ResourceText.Resources2.gE();
            // 
            // OptionsPanel
            // 
            this.OptionsPanel.BackColor = Color.DarkOrange;
            this.OptionsPanel.BorderStyle = BorderStyle.FixedSingle;
            this.OptionsPanel.Controls.Add(this.DefinitionButton);
            this.OptionsPanel.Controls.Add(this.SequenceOptionsButton);
            this.OptionsPanel.Controls.Add(this.OptionsButton);
            this.OptionsPanel.Controls.Add(this.OptionsLabel);
            this.OptionsPanel.Location = new Point(350, 735);
            this.OptionsPanel.Name = ResourceText.Resources2.ge();
            this.OptionsPanel.Size = new Size(200, 57);
            this.OptionsPanel.TabIndex = 28;
            // 
            // DefinitionButton
            // 
            this.DefinitionButton.BackColor = Color.DarkGray;
            this.DefinitionButton.FlatStyle = FlatStyle.Flat;
            this.DefinitionButton.Location = new Point(138, 26);
            this.DefinitionButton.Name = ResourceText.Resources2.gF();
            this.DefinitionButton.Size = new Size(51, 23);
            this.DefinitionButton.TabIndex = 23;
            this.DefinitionButton.Text = ResourceText.Resources2.gf();
            this.DefinitionButton.TextAlign = ContentAlignment.MiddleLeft;
            this.DefinitionButton.UseVisualStyleBackColor = false;
            this.DefinitionButton.Click += new EventHandler(this.DefinitionButton_Click);
            // 
            // SequenceOptionsButton
            // 
            this.SequenceOptionsButton.BackColor = Color.DarkGray;
            this.SequenceOptionsButton.FlatStyle = FlatStyle.Flat;
            this.SequenceOptionsButton.Location = new Point(72, 26);
            this.SequenceOptionsButton.Name = ResourceText.Resources2.gG();
            this.SequenceOptionsButton.Size = new Size(51, 23);
            this.SequenceOptionsButton.TabIndex = 22;
            this.SequenceOptionsButton.Text = ResourceText.Resources2.gg();
            this.SequenceOptionsButton.TextAlign = ContentAlignment.MiddleLeft;
            this.SequenceOptionsButton.UseVisualStyleBackColor = false;
            this.SequenceOptionsButton.Click += new EventHandler(this.SequenceOptionsButton_Click);
            // 
            // OptionsButton
            // 
            this.OptionsButton.BackColor = Color.DarkGray;
            this.OptionsButton.FlatStyle = FlatStyle.Flat;
            this.OptionsButton.Location = new Point(8, 26);
            this.OptionsButton.Name = ResourceText.Resources2.gH();
            this.OptionsButton.Size = new Size(51, 23);
            this.OptionsButton.TabIndex = 21;
            this.OptionsButton.Text = ResourceText.Resources2.gh();
            this.OptionsButton.TextAlign = ContentAlignment.MiddleLeft;
            this.OptionsButton.UseVisualStyleBackColor = false;
            this.OptionsButton.Click += new EventHandler(this.OptionsButton_Click);
            // 
            // OptionsLabel
            // 
            this.OptionsLabel.AutoSize = true;
            this.OptionsLabel.Font = new Font(ResourceText.Resources2.aN(), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.OptionsLabel.Location = new Point(67, 7);
            this.OptionsLabel.Name = ResourceText.Resources2.gI();
            this.OptionsLabel.Size = new Size(38, 13);
            this.OptionsLabel.TabIndex = 20;
            this.OptionsLabel.Text = ResourceText.Resources2.gi();
            // 
            // SoundLengthLabel
            // 
            this.SoundLengthLabel.AutoSize = true;
            this.SoundLengthLabel.ForeColor = Color.White;
            this.SoundLengthLabel.Location = new Point(154, 804);
            this.SoundLengthLabel.Name = ResourceText.Resources2.gJ();
            this.SoundLengthLabel.Size = new Size(80, 13);
            this.SoundLengthLabel.TabIndex = 29;
            this.SoundLengthLabel.Text = ResourceText.Resources2.gj();
            // 
            // ProHuntSoundLengthTextBox
            // 
            this.ProHuntSoundLengthTextBox.BackColor = Color.Gray;
            this.ProHuntSoundLengthTextBox.ForeColor = Color.Black;
            this.ProHuntSoundLengthTextBox.Location = new Point(240, 801);
            this.ProHuntSoundLengthTextBox.Name = ResourceText.Resources2.gK();
            this.ProHuntSoundLengthTextBox.Size = new Size(100, 20);
            this.ProHuntSoundLengthTextBox.TabIndex = 30;
            // 
            // SoundLengthButton
            // 
            this.SoundLengthButton.BackColor = Color.DarkOrange;
            this.SoundLengthButton.FlatStyle = FlatStyle.Flat;
            this.SoundLengthButton.Location = new Point(35, 799);
            this.SoundLengthButton.Name = ResourceText.Resources2.gk();
            this.SoundLengthButton.Size = new Size(100, 23);
            this.SoundLengthButton.TabIndex = 31;
            this.SoundLengthButton.Text = ResourceText.Resources2.gL();
            this.SoundLengthButton.UseVisualStyleBackColor = false;
            this.SoundLengthButton.Click += new EventHandler(this.SoundLengthButton_Click);
            // 
            // PlayButton
            // 
            this.PlayButton.BackColor = Color.DarkOrange;
            this.PlayButton.FlatStyle = FlatStyle.Flat;
            this.PlayButton.Location = new Point(35, 824);
            this.PlayButton.Name = ResourceText.Resources2.gl();
            this.PlayButton.Size = new Size(47, 23);
            this.PlayButton.TabIndex = 33;
            this.PlayButton.Text = ResourceText.Resources2.fs();
            this.PlayButton.UseVisualStyleBackColor = false;
            this.PlayButton.Click += new EventHandler(this.PlayProHuntsSound);
            // 
            // StopSoundButton
            // 
            this.StopSoundButton.BackColor = Color.DarkOrange;
            this.StopSoundButton.FlatStyle = FlatStyle.Flat;
            this.StopSoundButton.Location = new Point(88, 824);
            this.StopSoundButton.Name = ResourceText.Resources2.gM();
            this.StopSoundButton.Size = new Size(47, 23);
            this.StopSoundButton.TabIndex = 34;
            this.StopSoundButton.Text = ResourceText.Resources2.ft();
            this.StopSoundButton.UseVisualStyleBackColor = false;
            this.StopSoundButton.Click += new EventHandler(this.StopProHuntsSound);
            // 
            // ProHuntSoundPlaybackTextBox
            // 
            this.ProHuntSoundPlaybackTextBox.BackColor = Color.Gray;
            this.ProHuntSoundPlaybackTextBox.ForeColor = Color.Black;
            this.ProHuntSoundPlaybackTextBox.Location = new Point(240, 829);
            this.ProHuntSoundPlaybackTextBox.Name = ResourceText.Resources2.gm();
            this.ProHuntSoundPlaybackTextBox.Size = new Size(100, 20);
            this.ProHuntSoundPlaybackTextBox.TabIndex = 35;
            // 
            // SoundPlaybackLabel
            // 
            this.SoundPlaybackLabel.AutoSize = true;
            this.SoundPlaybackLabel.ForeColor = Color.White;
            this.SoundPlaybackLabel.Location = new Point(170, 829);
            this.SoundPlaybackLabel.Name = ResourceText.Resources2.gN();
            this.SoundPlaybackLabel.Size = new Size(59, 13);
            this.SoundPlaybackLabel.TabIndex = 36;
            this.SoundPlaybackLabel.Text = ResourceText.Resources2.gn();
            // 
            // WhileUpButton
            // 
            this.WhileUpButton.BackColor = Color.DarkOrange;
            this.WhileUpButton.FlatStyle = FlatStyle.Flat;
            this.WhileUpButton.Location = new Point(557, 801);
            this.WhileUpButton.Name = ResourceText.Resources2.gO();
            this.WhileUpButton.Size = new Size(75, 23);
            this.WhileUpButton.TabIndex = 37;
            this.WhileUpButton.Text = ResourceText.Resources2.dy();
            this.WhileUpButton.UseVisualStyleBackColor = false;
            this.WhileUpButton.Click += new EventHandler(this.WhileUpButton_Click);
            // 
            // WhileDownButton
            // 
            this.WhileDownButton.BackColor = Color.DarkOrange;
            this.WhileDownButton.FlatStyle = FlatStyle.Flat;
            this.WhileDownButton.Location = new Point(645, 801);
            this.WhileDownButton.Name = ResourceText.Resources2.go();
            this.WhileDownButton.Size = new Size(75, 23);
            this.WhileDownButton.TabIndex = 38;
            this.WhileDownButton.Text = ResourceText.Resources2.dz();
            this.WhileDownButton.UseVisualStyleBackColor = false;
            this.WhileDownButton.Click += new EventHandler(this.WhileDownButton_Click);
            // 
            // PilotsPlayButton
            // 
            this.PilotsPlayButton.BackColor = Color.DarkOrange;
            this.PilotsPlayButton.FlatStyle = FlatStyle.Flat;
            this.PilotsPlayButton.Location = new Point(557, 831);
            this.PilotsPlayButton.Name = ResourceText.Resources2.gP();
            this.PilotsPlayButton.Size = new Size(75, 23);
            this.PilotsPlayButton.TabIndex = 39;
            this.PilotsPlayButton.Text = ResourceText.Resources2.gp();
            this.PilotsPlayButton.UseVisualStyleBackColor = false;
            this.PilotsPlayButton.Click += new EventHandler(this.PilotsPlayButton_Click);
            // 
            // StopButton
            // 
            this.StopButton.BackColor = Color.DarkOrange;
            this.StopButton.FlatStyle = FlatStyle.Flat;
            this.StopButton.Location = new Point(645, 831);
            this.StopButton.Name = ResourceText.Resources2.gQ();
            this.StopButton.Size = new Size(75, 23);
            this.StopButton.TabIndex = 40;
            this.StopButton.Text = ResourceText.Resources2.gq();
            this.StopButton.UseVisualStyleBackColor = false;
            this.StopButton.Click += new EventHandler(this.StopButton_Click);
            // 
            // PilotsRunSequenceTimeButton
            // 
            this.PilotsRunSequenceTimeButton.BackColor = Color.DarkOrange;
            this.PilotsRunSequenceTimeButton.FlatStyle = FlatStyle.Flat;
            this.PilotsRunSequenceTimeButton.Location = new Point(726, 831);
            this.PilotsRunSequenceTimeButton.Name = ResourceText.Resources2.gR();
            this.PilotsRunSequenceTimeButton.Size = new Size(78, 23);
            this.PilotsRunSequenceTimeButton.TabIndex = 41;
            this.PilotsRunSequenceTimeButton.Text = ResourceText.Resources2.gr();
            this.PilotsRunSequenceTimeButton.UseVisualStyleBackColor = false;
            this.PilotsRunSequenceTimeButton.Click += new EventHandler(this.PilotsRunSequenceTimeButton_Click);
            // 
            // ProHuntTotalRunTimeLabelOutput
            // 
            this.ProHuntTotalRunTimeLabelOutput.BackColor = Color.Gray;
            this.ProHuntTotalRunTimeLabelOutput.ForeColor = Color.Black;
            this.ProHuntTotalRunTimeLabelOutput.Location = new Point(944, 834);
            this.ProHuntTotalRunTimeLabelOutput.Name = ResourceText.Resources2.gS();
            this.ProHuntTotalRunTimeLabelOutput.Size = new Size(100, 20);
            this.ProHuntTotalRunTimeLabelOutput.TabIndex = 42;
            // 
            // TotalRunTimeLabel
            // 
            this.TotalRunTimeLabel.AutoSize = true;
            this.TotalRunTimeLabel.ForeColor = Color.White;
            this.TotalRunTimeLabel.Location = new Point(885, 836);
            this.TotalRunTimeLabel.Name = ResourceText.Resources2.gs();
            this.TotalRunTimeLabel.Size = new Size(50, 13);
            this.TotalRunTimeLabel.TabIndex = 43;
            this.TotalRunTimeLabel.Text = ResourceText.Resources2.gT();
            // 
            // PilotsPlaybackLabel
            // 
            this.PilotsPlaybackLabel.AutoSize = true;
            this.PilotsPlaybackLabel.ForeColor = Color.White;
            this.PilotsPlaybackLabel.Location = new Point(878, 810);
            this.PilotsPlaybackLabel.Name = ResourceText.Resources2.gt();
            this.PilotsPlaybackLabel.Size = new Size(59, 13);
            this.PilotsPlaybackLabel.TabIndex = 45;
            this.PilotsPlaybackLabel.Text = ResourceText.Resources2.gn();
            // 
            // ProHuntPILOTsTotalPlaybackBox
            // 
            this.ProHuntPILOTsTotalPlaybackBox.BackColor = Color.Gray;
            this.ProHuntPILOTsTotalPlaybackBox.ForeColor = Color.Black;
            this.ProHuntPILOTsTotalPlaybackBox.Location = new Point(944, 808);
            this.ProHuntPILOTsTotalPlaybackBox.Name = ResourceText.Resources2.gU();
            this.ProHuntPILOTsTotalPlaybackBox.Size = new Size(100, 20);
            this.ProHuntPILOTsTotalPlaybackBox.TabIndex = 44;
            // 
            // ProHunts
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(1057, 861);
            this.Controls.Add(this.PilotsPlaybackLabel);
            this.Controls.Add(this.ProHuntPILOTsTotalPlaybackBox);
            this.Controls.Add(this.TotalRunTimeLabel);
            this.Controls.Add(this.ProHuntTotalRunTimeLabelOutput);
            this.Controls.Add(this.PilotsRunSequenceTimeButton);
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.PilotsPlayButton);
            this.Controls.Add(this.WhileDownButton);
            this.Controls.Add(this.WhileUpButton);
            this.Controls.Add(this.SoundPlaybackLabel);
            this.Controls.Add(this.ProHuntSoundPlaybackTextBox);
            this.Controls.Add(this.StopSoundButton);
            this.Controls.Add(this.PlayButton);
            this.Controls.Add(this.SoundLengthButton);
            this.Controls.Add(this.ProHuntSoundLengthTextBox);
            this.Controls.Add(this.SoundLengthLabel);
            this.Controls.Add(this.OptionsPanel);
            this.Controls.Add(this.UnitPanel);
            this.Controls.Add(this.ClearAllButton);
            this.Controls.Add(this.SequencePanel);
            this.Controls.Add(this.SoundDeleteButton);
            this.Controls.Add(this.commandListBox);
            this.Controls.Add(this.WaitPanel);
            this.Controls.Add(this.DrivesPanel);
            this.Controls.Add(this.Pilot2Panel);
            this.Controls.Add(this.Pilot1Panel);
            this.Controls.Add(this.SoundsLabel);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.ProHuntScriptLabel);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((Icon)(resources.GetObject(ResourceText.Resources2.ar())));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = ResourceText.Resources2.gu();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ResourceText.Resources2.CK();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.Pilot1Panel.ResumeLayout(false);
            this.Pilot1Panel.PerformLayout();
            this.Pilot2Panel.ResumeLayout(false);
            this.Pilot2Panel.PerformLayout();
            this.DrivesPanel.ResumeLayout(false);
            this.DrivesPanel.PerformLayout();
            this.WaitPanel.ResumeLayout(false);
            this.WaitPanel.PerformLayout();
            this.SequencePanel.ResumeLayout(false);
            this.SequencePanel.PerformLayout();
            this.UnitPanel.ResumeLayout(false);
            this.UnitPanel.PerformLayout();
            this.OptionsPanel.ResumeLayout(false);
            this.OptionsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
