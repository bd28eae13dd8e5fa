/*
 * Exercises PlaylistEditor on fresh device folders. Each test writes an optional playlist into the
 * device's sounds folder and opens the editor with every prompt answered by Answer. It then works
 * the playlist and file-system trees by control name and checks the tree, the item counter, the
 * last message or the saved file. Saved playlists hold one name per line with one tab per nesting
 * level, as the expected lines show. Several buttons are reached through names that differ from
 * their action, so the trailing comments name what each click does.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelsaRa.Views;
using Xunit;

namespace SelsaRa.Tests
{
    public class PlaylistEditorTests
    {
        /// <summary>Answer: types text into an input box and presses OK; presses button on anything else.</summary>
        static Action<Form> Answer(string button, string text = null)
        {
            // Applied to every form shown during the action: only the first TextBox is filled.
            // Without text, an input box gets the button press too, which is how a Cancel answer
            // reaches it.
            return form =>
            {
                TextBox box = Ui.AllControls(form).OfType<TextBox>().FirstOrDefault();
                if (box != null && text != null)
                {
                    box.Text = text;
                    Ui.Press(form, Language.EX_OK_BUTTON);
                }
                else
                {
                    Ui.Press(form, button);
                }
            };
        }

        static PlaylistEditor Open(GameCall gameCall)
        {
            PlaylistEditor editor = null;
            // Shown non-modally so the test keeps control; dialogs raised while loading are
            // answered with OK.
            Ui.With(Answer("OK"), () => { editor = new PlaylistEditor(gameCall); editor.Show(); });
            return editor;
        }

        static TreeNode Root(PlaylistEditor editor) => Ui.Get<TreeView>(editor, "treeViewPlaylist").Nodes[0];

        /// <summary>
        /// Depth-first search in tree order, so the first matching node wins. For example,
        /// Sound(editor, "Crow") finds the Crow folder before any file.
        /// </summary>
        static TreeNode Find(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text)
                {
                    return node;
                }
                TreeNode found = Find(node.Nodes, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        static TreeNode Sound(PlaylistEditor editor, string text) => Find(Ui.Get<TreeView>(editor, "treeViewFileSystem").Nodes, text);

        static void Select(PlaylistEditor editor, TreeNode node) => Ui.Get<TreeView>(editor, "treeViewPlaylist").SelectedNode = node;

        /// <summary>
        /// Joins only direct children with '|'; a node without children gives "".
        /// </summary>
        static string Names(TreeNode node) => string.Join("|", node.Nodes.Cast<TreeNode>().Select(n => n.Text));

        static void Click(PlaylistEditor editor, string button, string answer = "OK", string text = null)
        {
            Ui.With(Answer(answer, text), () => Ui.Click(editor, button));
        }

        static void Close(PlaylistEditor editor, string answer = "OK")
        {
            Ui.With(Answer(answer), () => editor.Close());
        }

        /// <summary>A fresh device whose sounds folder holds the given playlist lines (none: no playlist).</summary>
        static GameCall Device(out string playlist, params string[] lines)
        {
            string device = Ui.NewDevice();
            // The playlist name comes from GetHashedString("Playlist"). With no lines the file is
            // not written, so the editor opens without a playlist.
            playlist = Path.Combine(device, "sounds", ResourceHelper.GetHashedString("Playlist"));
            if (lines.Length > 0)
            {
                File.WriteAllLines(playlist, lines);
            }
            return Ui.GameCallFor(device);
        }

        /// <summary>Opens an editor and returns the missing-files report it wrote (null if none).</summary>
        static PlaylistEditor OpenWithReport(GameCall gameCall, out string report)
        {
            // The report is found by listing matching temp files before and after opening;
            // SingleOrDefault throws if two new reports appear.
            string pattern = ResourceHelper.GetHashedString("UnexpectedItems") + "*";
            var before = Directory.GetFiles(Path.GetTempPath(), pattern);
            PlaylistEditor editor = Open(gameCall);
            string file = Directory.GetFiles(Path.GetTempPath(), pattern).Except(before).SingleOrDefault();
            report = file == null ? null : File.ReadAllText(file);
            return editor;
        }

        /// <summary>
        /// Last throws when nothing was captured, so a test using it needs at least one shown
        /// message.
        /// </summary>
        static string LastShown => Ui.Shown.Last();

        /// <summary>
        /// Add places the checked sounds in tree order: Crow Caw, Crow Fight, Rabbit Distress.
        /// Moving index 2 up gives Crow Caw, Rabbit Distress, Crow Fight. Save writes the folder
        /// without a tab and its files with one, and marks the sound list changed. Reopening
        /// restores that order with no report. Deleting Crow Fight.mp3 makes the next open report
        /// one missing file.
        /// </summary>
        [Fact]
        public void EditSaveReopenAndReportMissingFiles() => Ui.OnUiThread(() =>
        {
            GameCall gameCall = Device(out string playlist);
            PlaylistEditor editor = Open(gameCall);

            Click(editor, "btnMoveLeft", text: "Predators");            // New Folder
            Sound(editor, "Crow").Checked = true;                       // checks both crow sounds
            Sound(editor, "Rabbit Distress.fxp").Checked = true;
            Click(editor, "btnMoveRight");                              // Add >>
            TreeNode folder = Find(Root(editor).Nodes, "Predators");
            Assert.Equal("Crow Caw.wav|Crow Fight.mp3|Rabbit Distress.fxp", Names(folder));

            Select(editor, folder.Nodes[2]);
            Click(editor, "btnMoveUp");
            Click(editor, "btnCreateFolder");                           // Save
            Assert.Equal(new[] { "Predators", "\tCrow Caw.wav", "\tRabbit Distress.fxp", "\tCrow Fight.mp3" }, File.ReadAllLines(playlist));
            Assert.True(gameCall.CheckSoundListChange());
            Close(editor);

            PlaylistEditor reopened = OpenWithReport(gameCall, out string report);
            Assert.Equal("Predators", Names(Root(reopened)));
            Assert.Equal("Crow Caw.wav|Rabbit Distress.fxp|Crow Fight.mp3", Names(Root(reopened).Nodes[0]));
            Assert.Null(report);
            Close(reopened);

            File.Delete(Path.Combine(Path.GetDirectoryName(playlist), "Crow", "Crow Fight.mp3"));
            Close(OpenWithReport(gameCall, out report));
            Assert.Equal(string.Format(ResourceHelper.GetHashedString("MissingFilesFormat"), 1) + "Crow Fight.mp3", report);
        });

        /// <summary>
        /// Invalid characters are dropped and the ends trimmed: " Crow&lt;&gt;|?*: calls\t/ "
        /// becomes "Crow calls". Reserved device names get "_" in front even with an extension, but
        /// longer words like Console do not. "Howls.." loses its dots while "Howls..." keeps them.
        /// 300 letters plus ".mp3" are cut to 251 letters plus ".mp3", 255 characters in all.
        /// </summary>
        [Fact]
        public void SanitizeFileNameDropsInvalidCharactersAndGuardsReservedNames() => Ui.OnUiThread(() =>
        {
            Assert.Equal("Crow calls", PlaylistEditor.SanitizeFileName(" Crow<>|?*: calls\t/ "));
            Assert.Equal("Crows", PlaylistEditor.SanitizeFileName("C~#%&{}$!'@`=rows"));
            Assert.Equal("", PlaylistEditor.SanitizeFileName("  "));
            Assert.Equal("_con", PlaylistEditor.SanitizeFileName("con"));
            Assert.Equal("_Lpt1.mp3", PlaylistEditor.SanitizeFileName("Lpt1.mp3"));
            Assert.Equal("Console", PlaylistEditor.SanitizeFileName("Console"));
            Assert.Equal("Howls", PlaylistEditor.SanitizeFileName("Howls.."));
            Assert.Equal("Howls...", PlaylistEditor.SanitizeFileName("Howls..."));
            Assert.Equal(new string('a', 251) + ".mp3", PlaylistEditor.SanitizeFileName(new string('a', 300) + ".mp3"));
        });

        /// <summary>
        /// The message quotes the sanitized name. "No" adds nothing, "Yes" adds the sanitized name,
        /// and cancelling the input box leaves the tree unchanged.
        /// </summary>
        [Fact]
        public void NewFolderWithInvalidNameAsksForTheSanitizedName() => Ui.OnUiThread(() =>
        {
            PlaylistEditor editor = Open(Device(out _));
            Click(editor, "btnMoveLeft", "No", "Crow: calls?");
            Assert.Contains("\"Crow calls\"", LastShown);
            Assert.Equal("", Names(Root(editor)));

            Click(editor, "btnMoveLeft", "Yes", "Crow: calls?");
            Assert.Equal("Crow calls", Names(Root(editor)));
            Click(editor, "btnMoveLeft", Language.EX_CANCEL);            // input box cancelled
            Assert.Equal("Crow calls", Names(Root(editor)));
            Close(editor);
        });

        /// <summary>
        /// A file selected in a top folder gets the new folder beside it, and a selected folder
        /// gets it inside, after its existing children. A file two levels down is refused with the
        /// AddDirectoryMessage text.
        /// </summary>
        [Fact]
        public void NewFolderGoesIntoTheSelectedFolderOrBesideAFileInATopFolder() => Ui.OnUiThread(() =>
        {
            PlaylistEditor editor = Open(Device(out _, "Coyotes", "\tCoyote Pup.fxp", "\tHowls", "\t\tLone Howl.mp3"));
            TreeNode coyotes = Root(editor).Nodes[0];
            Select(editor, coyotes.Nodes[0]);                           // a file in a top folder
            Click(editor, "btnMoveLeft", text: "Pups");
            Select(editor, Find(coyotes.Nodes, "Howls"));
            Click(editor, "btnMoveLeft", text: "Lone");
            Assert.Equal("Coyote Pup.fxp|Howls|Pups", Names(coyotes));
            Assert.Equal("Lone Howl.mp3|Lone", Names(Find(coyotes.Nodes, "Howls")));
            Assert.EndsWith("4", Ui.Get<Label>(editor, "lblItems").Text);

            Select(editor, Find(coyotes.Nodes, "Lone Howl.mp3"));        // a file two levels down
            Click(editor, "btnMoveLeft", text: "Refused");
            Assert.Null(Find(Root(editor).Nodes, "Refused"));
            Assert.EndsWith(ResourceHelper.GetHashedString("AddDirectoryMessage"), LastShown);
            Close(editor);
        });

        /// <summary>
        /// With the root selected, Add shows PlaylistEditorMessage. With a file selected, the
        /// checked sound goes into that file's folder after it. With nothing checked, Add shows
        /// PlaylistUpdateMessage and the folder keeps its two entries.
        /// </summary>
        [Fact]
        public void AddNeedsAFolderAndCheckedFiles() => Ui.OnUiThread(() =>
        {
            PlaylistEditor editor = Open(Device(out _, "Coyotes", "\tCoyote Pup.fxp"));
            TreeNode coyotes = Root(editor).Nodes[0];
            Sound(editor, "Crow Caw.wav").Checked = true;
            Select(editor, Root(editor));
            Click(editor, "btnMoveRight");
            Assert.EndsWith(ResourceHelper.GetHashedString("PlaylistEditorMessage"), LastShown);

            Select(editor, coyotes.Nodes[0]);                           // a file: added to its folder
            Click(editor, "btnMoveRight");
            Assert.Equal("Coyote Pup.fxp|Crow Caw.wav", Names(coyotes));

            Sound(editor, "Crow Caw.wav").Checked = false;
            Click(editor, "btnMoveRight");
            Assert.EndsWith(ResourceHelper.GetHashedString("PlaylistUpdateMessage"), LastShown);
            Assert.Equal(2, coyotes.Nodes.Count);
            Close(editor);
        });

        /// <summary>
        /// The root cannot be removed (RenameMsg). Removing a folder asks first with a Note text:
        /// "No" keeps it, and "Yes" takes it with its contents. Removing a file leaves its folder
        /// selected.
        /// </summary>
        [Fact]
        public void RemoveAsksAndTakesAFolderWithItsContents() => Ui.OnUiThread(() =>
        {
            PlaylistEditor editor = Open(Device(out _, "Coyotes", "\tCoyote Pup.fxp", "Crows", "\tCrow Caw.wav"));
            Select(editor, Root(editor));
            Click(editor, "Delete");
            Assert.EndsWith(ResourceHelper.GetHashedString("RenameMsg"), LastShown);

            Select(editor, Root(editor).Nodes[0]);
            Click(editor, "Delete", "No");
            Assert.Contains(ResourceHelper.GetHashedString("Note"), LastShown);
            Assert.Equal("Coyotes|Crows", Names(Root(editor)));
            Click(editor, "Delete", "Yes");
            Assert.Equal("Crows", Names(Root(editor)));

            TreeNode crows = Root(editor).Nodes[0];
            Select(editor, crows.Nodes[0]);
            Click(editor, "Delete", "Yes");
            Assert.Equal(0, crows.Nodes.Count);
            Assert.Same(crows, Ui.Get<TreeView>(editor, "treeViewPlaylist").SelectedNode);
            Close(editor);
        });

        /// <summary>
        /// Answering button4 with the YesNoTransfer caption keeps the old playlist; the DeleteAll
        /// caption replaces it with the device tree. In the saved tree a subfolder comes before the
        /// files beside it, and reopening restores the nesting.
        /// </summary>
        [Fact]
        public void AddAllCopiesTheDeviceTreeAndSavesNestedFolders() => Ui.OnUiThread(() =>
        {
            GameCall gameCall = Device(out string playlist, "Old", "\tCrow Caw.wav");
            PlaylistEditor editor = Open(gameCall);
            Click(editor, "button4", ResourceHelper.GetHashedString("YesNoTransfer"));
            Assert.Equal("Old", Names(Root(editor)));

            Click(editor, "button4", ResourceHelper.GetHashedString("DeleteAll"));
            Click(editor, "btnCreateFolder");
            Assert.Equal(new[]
            {
                "Coyote", "\tHowls", "\t\tLone Howl.mp3", "\tCoyote Challenge.wav", "\tCoyote Pup.fxp",
                "Crow", "\tCrow Caw.wav", "\tCrow Fight.mp3", "Rabbit", "\tRabbit Distress.fxp",
            }, File.ReadAllLines(playlist));
            Close(editor);

            PlaylistEditor reopened = Open(gameCall);
            Assert.Equal("Coyote|Crow|Rabbit", Names(Root(reopened)));
            Assert.Equal("Lone Howl.mp3", Names(Find(Root(reopened).Nodes, "Howls")));
            Close(reopened);
        });

        /// <summary>
        /// Clear empties the tree but keeps the file. On button1, the YesNoDelete caption keeps
        /// both, DeleteAll removes the file and empties the tree, and a second DeleteAll finds no
        /// file and shows NoDir.
        /// </summary>
        [Fact]
        public void ClearKeepsTheFileAndDeletePlaylistRemovesIt() => Ui.OnUiThread(() =>
        {
            GameCall gameCall = Device(out string playlist, "Crows", "\tCrow Caw.wav");
            PlaylistEditor editor = Open(gameCall);
            Click(editor, "btnCreatePlaylist");                         // Clear
            Assert.Equal("", Names(Root(editor)));
            Assert.True(File.Exists(playlist));
            Close(editor);

            editor = Open(gameCall);
            Click(editor, "button1", ResourceHelper.GetHashedString("YesNoDelete"));
            Assert.True(File.Exists(playlist));
            Assert.Equal("Crows", Names(Root(editor)));
            Click(editor, "button1", ResourceHelper.GetHashedString("DeleteAll"));
            Assert.False(File.Exists(playlist));
            Assert.Equal("", Names(Root(editor)));
            Click(editor, "button1", ResourceHelper.GetHashedString("DeleteAll"));
            Assert.EndsWith(ResourceHelper.GetHashedString("NoDir"), LastShown);
            Close(editor);
        });

        /// <summary>
        /// Closing with the YesNo caption discards the new folder, so no file exists. Closing with
        /// the UnsavedChangesMsg caption saves it as a single line.
        /// </summary>
        [Fact]
        public void ClosingWithUnsavedChangesSavesOnlyWhenAsked() => Ui.OnUiThread(() =>
        {
            GameCall gameCall = Device(out string playlist);
            PlaylistEditor editor = Open(gameCall);
            Click(editor, "btnMoveLeft", text: "Crows");
            Close(editor, ResourceHelper.GetHashedString("YesNo"));     // Don't Save
            Assert.False(File.Exists(playlist));

            editor = Open(gameCall);
            Click(editor, "btnMoveLeft", text: "Crows");
            Close(editor, ResourceHelper.GetHashedString("UnsavedChangesMsg"));
            Assert.Equal(new[] { "Crows" }, File.ReadAllLines(playlist));
        });

        /// <summary>
        /// The blank line leaves no node, and Gone.mp3 takes the deeper lines after it as children.
        /// The report names Deep.wav, Stray.mp3 and Owl Hoot.ogg in file order, but not Gone.mp3,
        /// Notes.txt or Crow Caw.wav.
        /// </summary>
        [Fact]
        public void LoadPlacesOddLinesAndReportsOnlyMissingSounds() => Ui.OnUiThread(() =>
        {
            PlaylistEditor editor = OpenWithReport(Device(out _,
                "Top", "\t\tDeep.wav",                                // depth jump: nested under Top
                "\tStray.mp3",                                        // no earlier line at its depth: top level
                "Gone.mp3", "\tOwl", "\t\tOwl Hoot.ogg", "", "\tNotes.txt", "\tCrow Caw.wav"), out string report);
            TreeNode root = Root(editor);
            Assert.Equal("Top|Stray.mp3|Gone.mp3", Names(root));
            Assert.Equal("Deep.wav", Names(root.Nodes[0]));
            Assert.Equal("Owl|Notes.txt|Crow Caw.wav", Names(root.Nodes[2]));
            Assert.Equal("Owl Hoot.ogg", Names(root.Nodes[2].Nodes[0]));
            Assert.EndsWith("4", Ui.Get<Label>(editor, "lblItems").Text);   // Top, Gone.mp3, Owl, Notes.txt
            Assert.Equal(string.Format(ResourceHelper.GetHashedString("MissingFilesFormat"), 3)
                + string.Join(Environment.NewLine, "Deep.wav", "Stray.mp3", "Owl Hoot.ogg"), report);
            Close(editor);
        });
    }
}
