/*
 * Lets the user build a playlist tree from the game's sound files and save it as a tab-indented
 * text file on the target drive. The constructor fills the left tree from
 * gameCall.EnumerateSoundList. It then reads any existing playlist into the right tree under a
 * single root node, collecting file entries that gameCall.FullSoundList lacks and showing them in
 * a temporary text file. Button handlers edit the right tree: adding folders, copying checked
 * left-hand leaves into a folder, reordering, removing, clearing, or replacing it with a copy of
 * the whole left tree. Folder nodes in the right tree carry the NodeType string as Tag, the root
 * carries RootTag and file nodes have no Tag; most handlers rely on these tags and on
 * treeViewPlaylist.Nodes[0] being the root.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SelsaRa.Views
{
    public class PlaylistEditor : Form
    {
        /// <summary>
        /// Text of the root node; every path that rebuilds the right tree creates its root with
        /// this text and the RootTag tag.
        /// </summary>
        private static readonly string rootNodeText = ResourceHelper.GetHashedString("Game");
        /// <summary>
        /// Set by CheckPlaylistFile from the target drive path; SavePlaylist and BtnDelete_Click
        /// read it, so CheckPlaylistFile has to run before either can be used.
        /// </summary>
        private string playlistPath;
        private GameCall gameCall;
        /// <summary>
        /// Set to true by each edit of the right tree and cleared only after SavePlaylist writes
        /// successfully; PlaylistEditor_FormClosing reads it to decide whether to offer a save.
        /// </summary>
        private bool unsavedChanges = false;
        /// <summary>
        /// Chooses in LoadPlaylistIntoTreeView between parsing the file and starting with an empty
        /// root; later saves and deletes do not update it.
        /// </summary>
        private  bool playlistExists=false;
        private IContainer components;
        private  TreeView treeViewPlaylist;
        private TreeView treeViewFileSystem;
        private  Button btnMoveRight;
        private  Button btnMoveLeft;
        private Button btnMoveUp;
        private Button btnMoveDown;
        private Button btnCreateFolder;
        private Button btnCreatePlaylist;
        private Button Delete;
        private Label lblLeft;
        private Label lblRight;
        private Label lblStatus;
        private Button button1;
        private Button button4;
        private Label lblItems;
        private readonly string PlaylistFileName = ResourceHelper.GetHashedString("Playlist");
        List<TreeNode> checkedLeafNodes = new List<TreeNode>();
        /// <summary>
        /// Filled while the playlist loads with file entries not found in gameCall.FullSoundList; a
        /// name that appears on several lines is added once per line.
        /// </summary>
        private List<string> MissingPlaylistFiles = new List<string>();
        public PlaylistEditor(GameCall gameCall)
        {
            // Must run first, because every control field used below is created inside
            // InitializeComponent.
            InitializeComponent();
            this.gameCall = gameCall;
            // The sound list is read once here; nothing in this class refreshes the left tree
            // afterwards.
            List<GameCall.FileSystemItem> files = gameCall.EnumerateSoundList();

            // Both trees get the same two-image list, so image index 0 (folder) and 1 (file) mean
            // the same thing in each.
            InitializeImageList();
            PopulateFileSystemTree(files);

            // Attach event for unsaved changes check when closing
            this.FormClosing += PlaylistEditor_FormClosing;

            treeViewFileSystem.AfterCheck += TreeViewFileSystem_AfterCheck;
            // Check boxes let the user tick left-hand nodes; TreeViewFileSystem_AfterCheck
            // cascades each tick to all descendants, and UpdatePlaylist copies the checked leaves.
            treeViewFileSystem.CheckBoxes = true;
            treeViewFileSystem.AfterCheck += TreeViewFileSystem_AfterCheck;

            // With OwnerDrawText the tree still draws lines, images and expand glyphs, and calls
            // TreeViewPlaylist_DrawNode to paint only each node's text area.
            treeViewPlaylist.DrawMode = TreeViewDrawMode.OwnerDrawText;
            treeViewPlaylist.DrawNode += TreeViewPlaylist_DrawNode;
            treeViewPlaylist.AfterSelect += TreeViewPlaylist_AfterSelect;
            // Keeps the selected node highlighted after the tree loses focus, which happens
            // whenever a button is clicked; DrawNode paints that highlight through IsSelected.
            treeViewPlaylist.HideSelection = false;

            // Both trees and the buttons below take their colours from Globals, overriding the
            // designer defaults set in InitializeComponent.
            treeViewFileSystem.BackColor = Globals.frmListBackground;
            treeViewPlaylist.BackColor = Globals.frmListBackground;

            btnMoveLeft.BackColor = Globals.frmBtnBackground;
            btnMoveLeft.ForeColor = Color.Black;
            btnMoveLeft.FlatStyle = FlatStyle.Flat;

            btnMoveRight.BackColor = Globals.frmBtnBackground;
            btnMoveRight.ForeColor = Color.Black;
            btnMoveRight.FlatStyle = FlatStyle.Flat;

            btnMoveUp.BackColor = Globals.frmBtnBackground;
            btnMoveUp.ForeColor = Color.Black;
            btnMoveUp.FlatStyle = FlatStyle.Flat;

            btnMoveDown.BackColor = Globals.frmBtnBackground;
            btnMoveDown.ForeColor = Color.Black;
            btnMoveDown.FlatStyle = FlatStyle.Flat;

            btnCreateFolder.BackColor = Globals.frmBtnBackground;
            btnCreateFolder.ForeColor = Color.Black;
            btnCreateFolder.FlatStyle = FlatStyle.Flat;

            Delete.BackColor = Globals.frmBtnBackground;
            Delete.ForeColor = Color.Black;
            Delete.FlatStyle = FlatStyle.Flat;

            button4.BackColor = Globals.frmBtnBackground;
            button4.ForeColor = Color.Black;
            button4.FlatStyle = FlatStyle.Flat;

            btnCreatePlaylist.BackColor = Globals.frmBtnBackground;
            btnCreatePlaylist.ForeColor = Color.Black;
            btnCreatePlaylist.FlatStyle = FlatStyle.Flat;

            button1.BackColor = Globals.frmBtnBackground;
            button1.ForeColor = Color.Black;
            button1.FlatStyle = FlatStyle.Flat;

            // Check if the playlist file exists
            CheckPlaylistFile();
            // CheckPlaylistFile has to come before the missing-file check, because loading the
            // playlist is what fills MissingPlaylistFiles.
            UpdateFolderCount();

            if (MissingPlaylistFiles.Count > 0)
            {
                // The message is the formatted count followed by the missing names one per line;
                // it goes to a fresh temp file opened by the shell, so the constructor does not
                // wait on a dialog.
                string msg = string.Format(ResourceHelper.GetHashedString("MissingFilesFormat"), MissingPlaylistFiles.Count);
               msg += string.Join(Environment.NewLine, MissingPlaylistFiles);
                string tempFilePath = SaveToTxtFile(msg);
                OpenTxtFile(tempFilePath);
            }
        }

        #region "Form Events"
        private void PlaylistEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt only appears after an edit since the last load or save; answering No
            // closes without saving, and the close is never cancelled here.
            if (unsavedChanges)
            {
                if (TwoButtonPrompt.Show(ResourceHelper.GetHashedString("UnsavedChangesTitle"), ResourceHelper.GetHashedString("UnsavedChangesMsg"),ResourceHelper.GetHashedString("YesNo")) == DialogResult.Yes)
                {
                    // Same order as BtnSave_Click; SetSoundListChanged runs even if the save then
                    // fails, since SavePlaylist reports errors in a message box instead of
                    // throwing.
                    gameCall.SetSoundListChanged();
                    SavePlaylist();
                }
            }
        }
        #endregion

        #region "PlaylistControl Events"
        private void TreeViewPlaylist_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            TreeView tv = sender as TreeView;

            // 1) Figure out our font
            Font font = e.Node.NodeFont ?? tv.Font;

            // 2) Determine text rectangle
            Rectangle bounds = e.Bounds;

            // 3) Draw background & text
            // If the node is selected, use SystemColors.Highlight + SystemColors.HighlightText
            Color textColor, backgroundColor;
            // Selected nodes get the system highlight colours; all others use the tree's own
            // BackColor and ForeColor.
            if (e.Node.IsSelected)
            {
                backgroundColor = SystemColors.Highlight;
                textColor = SystemColors.HighlightText;
            }
            else
            {
                backgroundColor = tv.BackColor;
                textColor = tv.ForeColor;
            }

            // Fill background
            using (SolidBrush bgBrush = new SolidBrush(backgroundColor))
            {
                // The background is filled before the text so that whatever was painted in those
                // bounds earlier is covered.
                e.Graphics.FillRectangle(bgBrush, bounds);
            }

            // Draw text
            TextRenderer.DrawText(
                e.Graphics,
                e.Node.Text,
                font,
                bounds,
                textColor,
                TextFormatFlags.VerticalCenter
            );

            // Prevent TreeView from drawing again
            e.DrawDefault = false;
        }
        private string SaveToTxtFile(string content)
        {
            string tempPath = Path.GetTempPath();
            // A new GUID in every name means each report gets its own file, so reports from
            // separate openings of the editor do not overwrite each other.
            string fileName =ResourceHelper.GetHashedString("UnexpectedItems") + Guid.NewGuid().ToString() +ResourceHelper.GetHashedString("txt");
            string filePath = Path.Combine(tempPath, fileName);

            // WriteAllText creates the file or replaces it, and the returned full path is what
            // OpenTxtFile hands to the shell.
            File.WriteAllText(filePath, content);
            return filePath;
        }
        private void OpenTxtFile(string filePath)
        {
            try
            {
                // UseShellExecute lets the shell open the path in whatever program is associated
                // with its extension; a failure, such as no associated program, is caught and
                // shown below.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(filePath) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ResourceHelper.GetHashedString("ErrorMsg") + ex.Message, ResourceHelper.GetHashedString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
        private void CheckPlaylistFile()
        {
            // The playlist always lives at the fixed file name on gameCall.TargetDrivePath.
            playlistPath = Path.Combine(gameCall.TargetDrivePath, PlaylistFileName);

            // Both branches call LoadPlaylistIntoTreeView, which branches again on playlistExists,
            // so the flag must be set before the call.
            if (File.Exists(playlistPath))
            {
                playlistExists = true;
                lblStatus.Text = ResourceHelper.GetHashedString("PlaylistExisting");
                LoadPlaylistIntoTreeView();
            }
            else
            {
                playlistExists = false;
                lblStatus.Text = ResourceHelper.GetHashedString("StatusNoPlaylist");
                LoadPlaylistIntoTreeView();
            }
        }


        
        /// <summary>
        /// Replaces the whole right tree with a copy of the left one. For a left tree holding
        /// folder A with files x and y, and an empty folder B, the result is root &gt; A (folder
        /// tag, children x and y untagged) and root &gt; B, where B has no children and is
        /// therefore copied as an untagged file entry with the file image.
        /// </summary>
        public void CopyFileSystemTreeToPlaylist()
        {
            // 1) Clear existing nodes
            treeViewPlaylist.Nodes.Clear();

            // 2) Create top-level "Game" node
            TreeNode gameNode = new TreeNode(rootNodeText);
            gameNode.Tag=ResourceHelper.GetHashedString("RootTag");
            treeViewPlaylist.Nodes.Add(gameNode);

            // 3) Copy all nodes from the left TreeView into the "Game" node (left => right)
            foreach (TreeNode child in treeViewFileSystem.Nodes)
            {
                // Each top-level left-hand node becomes a direct child of the root, so it is
                // written at depth 0 when the playlist is saved.
                CopyViaTreeviews(child, gameNode);
            }

            // 4) Expand the “Game” node
            gameNode.Expand();

            // 5) Mark as unsaved because the user is populating a new structure
            unsavedChanges = true;
            UpdateFolderCount();
            UpdateMoveButtonStates();
        }


        /// <summary>
        /// Copies node from 'source' TreeNode => 'dest' TreeNode, including sub-nodes.
        /// </summary>
        private void CopyViaTreeviews(TreeNode source, TreeNode dest)
        {
            // Create a copy of 'source'
            TreeNode clone = new TreeNode(source.Text);

            // If it has zero children => it's a file
            if (source.Nodes.Count == 0)
            {
                clone.ImageKey = ResourceHelper.GetHashedString("Folder_Closed");
                clone.SelectedImageKey = ResourceHelper.GetHashedString("Folder_Closed");
                // The image list has no keys: the file image is index 1, as elsewhere here.
                clone.ImageIndex = 1;
                clone.SelectedImageIndex = 1;
            }
            else
            {
                // Only nodes with children get the folder tag, which CountFolders,
                // AddPlaylistEntry and UpdatePlaylist use to recognise folders.
                clone.Tag=ResourceHelper.GetHashedString("NodeType");
                clone.ImageKey = ResourceHelper.GetHashedString("Folder_Open");
                clone.SelectedImageKey = ResourceHelper.GetHashedString("Folder_Open");
            }

            // Add clone to dest
            dest.Nodes.Add(clone);

            // If 'source' had children, recursively do the same for its children
            foreach (TreeNode child in source.Nodes)
            {
                // Recursion copies only Text and the folder/file markers; the FileSystemItem in
                // the source Tag is not carried over.
                CopyViaTreeviews(child, clone);
            }
        }


        /// <summary>
        /// Rebuilds the left tree from the enumerated items and expands it fully; each node keeps
        /// its FileSystemItem in Tag.
        /// </summary>
        private void PopulateFileSystemTree(List<GameCall.FileSystemItem> items)
        {
            treeViewFileSystem.Nodes.Clear();

            foreach (var item in items)
            {
                TreeNode rootNode = CreateTreeNode(item);
                treeViewFileSystem.Nodes.Add(rootNode);

                // Recursive call to add its children
                AddChildNodes(rootNode, item.Children);
            }

            // Expand all nodes by default
            treeViewFileSystem.ExpandAll();
        }

        private void InitializeImageList()
        {
            // The order of the two Add calls fixes image indices 0 and 1 used by CreateTreeNode,
            // the playlist loader and UpdatePlaylist.
            ImageList imageList = new ImageList();

            // Add images in the order you want
            imageList.Images.Add(global::AudioConversion.Resources2.GetBitmap04()); // index 0: folder
            imageList.Images.Add(global::AudioConversion.Resources2.GetBitmap01()); // index 1: file

            // Assign the ImageList to both tree views
            treeViewFileSystem.ImageList = imageList;
            treeViewPlaylist.ImageList = imageList;
        }


        private void AddChildNodes(TreeNode parentNode, List<GameCall.FileSystemItem> children)
        {
            foreach (var child in children)
            {
                TreeNode childNode = CreateTreeNode(child);
                parentNode.Nodes.Add(childNode);

                // File items never have their Children read below the top level.
                if (child.IsDirectory)
                {
                    AddChildNodes(childNode, child.Children); // Only recurse if it's a folder
                }
            }
        }


        private TreeNode CreateTreeNode(GameCall.FileSystemItem item)
        {
            TreeNode node = new TreeNode(item.Name);
            // Left-hand nodes keep the whole item in Tag, while right-hand nodes use string tags,
            // so the two trees cannot share tag checks.
            node.Tag = item; // Store the full object for reference

            // If directory
            if (item.IsDirectory)
            {
                // Use the “closed folder” image
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
            }
            else
            {
                // Use the “file” image
                node.ImageIndex = 1;
                node.SelectedImageIndex = 1;
            }

            return node;
        }

        /// <summary>
        /// Reads the playlist format that WriteNodeToFile produces: one entry per line, with depth
        /// given by the number of leading tabs. A line's depth is compared with the previous line's
        /// depth to pick its parent. Whether an entry is a file depends only on whether its last
        /// four characters are among extValues.
        /// </summary>
        private void LoadPlaylistIntoTreeView()
        {
            if (playlistExists)
            {
                // Immediately clear existing nodes
                treeViewPlaylist.Nodes.Clear();

                // Add the root node "Game"
                TreeNode rootNode = new TreeNode(rootNodeText);
                rootNode.Tag=ResourceHelper.GetHashedString("RootTag");
                treeViewPlaylist.Nodes.Add(rootNode);

                TreeNode parentNode = rootNode;
                // Starts at -1 so that if the first non-blank line is indented, it counts as
                // deeper than the previous line and attaches to the root through parentNode.
                int previousIndentLevel = -1;
                // Maps each depth to the last node read at that depth, file or folder, and
                // supplies the parent for later siblings at the same depth.
                var lastFolderByIndentLevel = new Dictionary<int, TreeNode>();
                // Matching against these endings uses string equality, so it is case-sensitive and
                // needs an exact four-character match.
                string[] extValues= { ResourceHelper.GetHashedString("ext1"), ResourceHelper.GetHashedString("ext2"), ResourceHelper.GetHashedString("ext3"), ResourceHelper.GetHashedString("ext4") };
                // Read text file
                foreach (string line in File.ReadLines(playlistPath))
                {
                    string trimmedLine = line.TrimStart('\t');
                    // Only leading tabs count; spaces stay in the text. For example, "\t\tName"
                    // gives indentLevel 2 and text "Name".
                    int indentLevel = line.Length - trimmedLine.Length;

                    // Blank or whitespace-only lines are skipped without updating
                    // previousIndentLevel or the depth map.
                    if (string.IsNullOrWhiteSpace(trimmedLine)) continue;

                    TreeNode node = new TreeNode(trimmedLine);

                    // Every depth-0 line becomes a folder under the root, whatever its ending, and
                    // becomes the parent for the next deeper line.
                    if (indentLevel == 0)
                    {
                        node.Tag=ResourceHelper.GetHashedString("NodeType");
                        rootNode.Nodes.Add(node);
                        parentNode = node;
                    }
                    else if (indentLevel > previousIndentLevel)
                    {
                        // A line deeper than the previous one, by any amount, becomes a child of
                        // the previous line's node; depths 0 then 3 still nest only one level. A
                        // text of four or more characters ending in an extValues entry is a file
                        // with image 1 and no tag; another ending gives a folder tag; shorter text
                        // is a folder with image 0.
                        if (node.Text.Length >= 4)
                        {
                            if (!extValues.Contains(node.Text.Substring(node.Text.Length - 4)))
                            {
                                node.Tag = ResourceHelper.GetHashedString("NodeType");
                            }
                            else
                            {
                                node.ImageIndex = 1;
                                node.SelectedImageIndex = 1;
                            }
                        }
                        else
                        {
                            // Folders (closed version)
                            node.ImageIndex = 0;
                            node.SelectedImageIndex = 0;
                            node.Tag =ResourceHelper.GetHashedString("NodeType");
                        }
                        parentNode.Nodes.Add(node);
                        // Only file entries, judged by the same ending rule, are checked against
                        // FullSoundList and reported as missing.
                        if (!gameCall.FullSoundList.Contains(node.Text) && node.Text.Length >= 4 && extValues.Contains(node.Text.Substring(node.Text.Length - 4)))
                        {
                            MissingPlaylistFiles.Add(node.Text);
                        }
                        // The new node becomes parentNode even when it is a file, so a following
                        // deeper line nests under it.
                        parentNode = node;
                    }
                    else if (lastFolderByIndentLevel.ContainsKey(indentLevel))
                    {
                        
                        // At the same depth as an earlier line, the node becomes a sibling of the
                        // last node at that depth. For the lines "A", "\tx", "\ty": x is deeper
                        // than A and goes under A; y is at depth 1 again, and last[1] is x, so y
                        // is added to x's parent, A.
                        TreeNode parent = lastFolderByIndentLevel[indentLevel].Parent;
                        if (node.Text.Length >= 4)
                        {
                            if (!extValues.Contains(node.Text.Substring(node.Text.Length - 4)))
                            {
                                node.Tag =ResourceHelper.GetHashedString("NodeType");
                            }
                            else
                            {
                                node.ImageIndex = 1;
                                node.SelectedImageIndex = 1;
                            }
                        }
                        else
                        {
                            node.ImageIndex = 0;
                            node.SelectedImageIndex = 0;
                            node.ImageKey = ResourceHelper.GetHashedString("Folder_Open");
                            node.Tag =ResourceHelper.GetHashedString("NodeType");
                        }
                        parent.Nodes.Add(node);
                        parentNode = node; // Set parentNode to the most recent parent folder

                        if (!gameCall.FullSoundList.Contains(node.Text) && node.Text.Length >= 4 && extValues.Contains(node.Text.Substring(node.Text.Length - 4)))
                        {
                            MissingPlaylistFiles.Add(node.Text);
                        }

                    }
                    else
                    {
                        // The line is shallower than the previous one, and no earlier line had its
                        // depth. For depths 0, 2, 1, the depth-1 line is not deeper than 2 and has
                        // no entry in the map. It is still added, directly under the root.
                        Console.WriteLine(ResourceHelper.GetHashedString("Skipping") + node.Text);
                        if (node.Text.Length >= 4)
                        {
                            if (!extValues.Contains(node.Text.Substring(node.Text.Length - 4)))
                            {
                                node.Tag =ResourceHelper.GetHashedString("NodeType");
                            }
                            else
                            {
                                node.ImageIndex = 1;
                                node.SelectedImageIndex = 1;
                            }
                        }
                        else
                        {
                            node.ImageIndex = 0;
                            node.SelectedImageIndex = 0;
                            node.Tag =ResourceHelper.GetHashedString("NodeType");
                        }
                        rootNode.Nodes.Add(node);
                        parentNode = node;

                        if (!gameCall.FullSoundList.Contains(node.Text) && node.Text.Length >= 4 && extValues.Contains(node.Text.Substring(node.Text.Length - 4)))
                        {
                            MissingPlaylistFiles.Add(node.Text);
                        }
                        
                    }

                    // Recorded after every branch, so the next line at this depth finds this node
                    // through the map.
                    lastFolderByIndentLevel[indentLevel] = node;
                    previousIndentLevel = indentLevel;

                }

                // Only the root is expanded; the folders that were loaded stay collapsed.
                rootNode.Expand();
            }
            else
            {
                treeViewPlaylist.Nodes.Clear();
                TreeNode rootNode = new TreeNode(rootNodeText);
                rootNode.Tag=ResourceHelper.GetHashedString("RootTag");
                treeViewPlaylist.Nodes.Add(rootNode);
                // With no playlist file, the root is selected so the first folder created goes
                // straight under it.
                treeViewPlaylist.SelectedNode = rootNode;

            }
        }


        /// <summary>
        /// Moves the selected node one place up among its siblings; it never changes level. At
        /// index 2 it is removed and reinserted at index 1.
        /// </summary>
        private void MoveSelectedNodeUp()
        {
            TreeNode selectedNode = treeViewPlaylist.SelectedNode;
            if (selectedNode == null) return;

            // If it's a top‐level node, selectedNode.Parent is null: grab the "master" Nodes from TreeView
            TreeNodeCollection siblings;
            if (selectedNode.Parent == null)
            {
                siblings = treeViewPlaylist.Nodes;
            }
            else
            {
                // otherwise, siblings is the parent's child collection
                siblings = selectedNode.Parent.Nodes;
            }

            int index = siblings.IndexOf(selectedNode);
            // The first sibling stays put, and so does the root, which is the only node in the
            // top-level collection.
            if (index > 0) // Can move up only if not the first item
            {
                // Use RemoveAt(...) => Insert(...) to reorder
                siblings.RemoveAt(index);
                siblings.Insert(index - 1, selectedNode);

                // Keep it selected
                treeViewPlaylist.SelectedNode = selectedNode;
            }

            unsavedChanges = true;
        }

        private void MoveSelectedNodeDown()
        {
            TreeNode selectedNode = treeViewPlaylist.SelectedNode;
            if (selectedNode == null) return;

            // If it's a top‐level node, selectedNode.Parent is null: grab the "master" Nodes from TreeView
            TreeNodeCollection siblings;
            if (selectedNode.Parent == null)
            {
                siblings = treeViewPlaylist.Nodes;
            }
            else
            {
                // otherwise, siblings is the parent's child collection
                siblings = selectedNode.Parent.Nodes;
            }

            int index = siblings.IndexOf(selectedNode);
            // The last sibling stays put; Count - 1 is the highest valid index.
            if (index < siblings.Count - 1) // Can move down only if not the last item
            {
                // Use RemoveAt(...) => Insert(...) to reorder
                siblings.RemoveAt(index);
                siblings.Insert(index + 1, selectedNode);

                // Keep it selected
                treeViewPlaylist.SelectedNode = selectedNode;
            }

            unsavedChanges = true;
        }


        /// <summary>
        /// Runs on every selection change and enables each button only when a sibling exists in
        /// that direction; the lone root gets both disabled.
        /// </summary>
        private void UpdateMoveButtonsForSelection()
        {
            TreeNode selectedNode = treeViewPlaylist.SelectedNode;
            if (selectedNode == null)
            {
                btnMoveUp.Enabled = false;
                btnMoveDown.Enabled = false;
                return;
            }

            TreeNodeCollection siblings;
            if (selectedNode.Parent == null)
            {
                siblings = treeViewPlaylist.Nodes;
            }
            else
            {
                siblings = selectedNode.Parent.Nodes;
            }

            int index = siblings.IndexOf(selectedNode);
            btnMoveUp.Enabled = index > 0;
            btnMoveDown.Enabled = index < siblings.Count - 1;
        }


        /// <summary>
        /// Picks the folder that receives the new folder node. With nothing or the root selected,
        /// it goes under the root; with a folder selected, it goes inside that folder; with a file
        /// selected that sits in a top-level folder, it goes into that folder.
        /// </summary>
        private void AddPlaylistEntry(string folderName)
        {
            TreeNode selectedNode = treeViewPlaylist.SelectedNode;

            // 1) Determine the folder that receives the new entry
            TreeNode parentNode = null;
            // "as string" yields null for untagged file nodes, so they fail both tag tests and
            // fall through to the parent check.
            if (selectedNode == null || selectedNode.Tag as string ==ResourceHelper.GetHashedString("RootTag"))
            {
                // Use root node if nothing is selected
                parentNode = treeViewPlaylist.Nodes[0];
            }
            else if (selectedNode.Tag as string ==ResourceHelper.GetHashedString("NodeType"))
            {
                // Selected node is a folder; add inside it
                parentNode = selectedNode;
            }
            else if (selectedNode.Parent != null && selectedNode.Parent.Tag as string == ResourceHelper.GetHashedString("NodeType") && selectedNode.Parent.Parent == treeViewPlaylist.Nodes[0])
            {
                // Selected node is an item in a top-level folder; add to that folder
                parentNode = selectedNode.Parent;
            }
            else
            {
                // Reached, for example, for a file inside a subfolder of a top-level folder; the
                // user is told and nothing is added.
                MessageBox.Show(ResourceHelper.GetHashedString("AddDirectoryMessage"),ResourceHelper.GetHashedString("DirectoryCreatorAlert"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // 2) Create the new folder node
            TreeNode newNode = new TreeNode(folderName);
            newNode.ImageKey = ResourceHelper.GetHashedString("Folder_Open");
            newNode.SelectedImageKey = ResourceHelper.GetHashedString("Folder_Open");
            // Once saved, a folder with no children is written like a file line, so on reload its
            // type depends on its depth and text ending.
            newNode.Tag =ResourceHelper.GetHashedString("NodeType"); // Folder Indicator

            // 3) Add to the chosen parent
            parentNode.Nodes.Add(newNode);
            // Expand the parent so the new node is visible
            parentNode.Expand();
            // Selecting the new folder makes the next created folder go inside it and refreshes
            // the move buttons through AfterSelect.
            treeViewPlaylist.SelectedNode = newNode;
            unsavedChanges = true;
            UpdateFolderCount();
            UpdateMoveButtonStates();
        }

        // Helper method to provide folder count label:
        // Only items that are folders (i.e. node.Tag as string == "NODE") are counted.
        public void UpdateFolderCount()
        {
            lblItems.Text = ResourceHelper.GetHashedString("CheckItems") + CountFolders(treeViewPlaylist.Nodes).ToString();
        }

        private void TreeViewPlaylist_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Update button states whenever the selection changes
            UpdateMoveButtonsForSelection();
        }

        private void BtnCreateFolder_Click(object sender, EventArgs e)
        {
            // ShowInputDialog returns null on cancel; SanitizeFileName turns null or blank input
            // into string.Empty, so sanitizing before the null check cannot throw.
            string folderName = ShowInputDialog(ResourceHelper.GetHashedString("DirectoryCreator"), ResourceHelper.GetHashedString("PromptText"), ResourceHelper.GetHashedString("emptystring"));
            string sanitized = SanitizeFileName(folderName);

            if (folderName == null || folderName.Trim() == ResourceHelper.GetHashedString("emptystring"))
            {
                return;
            }

            // The user is asked only when sanitizing changed the name, and on Yes the sanitized
            // name is used. Trimming alone counts as a change, so " Drums " prompts with "Drums".
            if (sanitized != folderName)
            {
                DialogResult result = MessageBox.Show(ResourceHelper.GetHashedString("UpdatedFolderNameStart") + sanitized + ResourceHelper.GetHashedString("UpdatedFolderNameEnd"), ResourceHelper.GetHashedString("Alert"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.No || result == DialogResult.Cancel)
                {
                    return;
                }
            }
            AddPlaylistEntry(sanitized);
        }

       
        /// <summary>
        /// Counts folder-tagged nodes at every depth. A root holding folders A and B, where A holds
        /// subfolder C, gives 3; the root and untagged file nodes add nothing.
        /// </summary>
        private int CountFolders(TreeNodeCollection nodes)
        {
            int count = 0;
            foreach (TreeNode node in nodes)
            {
                // Increment count only if this node is a folder.
                if (node.Tag as string ==ResourceHelper.GetHashedString("NodeType"))
                {
                    count++;
                }

                // Recursively count any folder nodes in children.
                count += CountFolders(node.Nodes);
            }
            return count;
        }


        private void BtnMoveUp_Click(object sender, EventArgs e)
        {
            MoveSelectedNodeUp();
        }

        private void BtnMoveDown_Click(object sender, EventArgs e)
        {
            MoveSelectedNodeDown();
        }
        #endregion

        #region "FileControl Events"

        private bool tvFile_IsChecked(TreeNode node)
        {
            if (node.Checked)
            {
                if (node.Nodes.Count == 0)
                {
                    return true;
                }

                // node has children => all children must qualify
                if (!node.Nodes.Cast<TreeNode>().All(tvFile_IsChecked))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return node.Nodes.Cast<TreeNode>().Any(tvFile_IsChecked);
            }
        }
        private void TreeViewFileSystem_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Temporarily detach the event so we don't trigger it again recursively
            treeViewFileSystem.AfterCheck -= TreeViewFileSystem_AfterCheck;

            // Update children's checked state
            UpdateChildCheck(e.Node, e.Node.Checked);

            // Re-attach the event
            treeViewFileSystem.AfterCheck += TreeViewFileSystem_AfterCheck;

            // Update button states
            UpdateMoveButtonStates();
        }

        /// <summary>
        /// Propagates only downward: unchecking one child leaves its parent checked, and checking
        /// every child does not check the parent.
        /// </summary>
        private void UpdateChildCheck(TreeNode node, bool check)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = check;
                UpdateChildCheck(child, check); // Recursive update
            }
        }

        /// <summary>
        /// Returns the entered text only on OK; any other result returns null, and the dialog is
        /// disposed in both cases.
        /// </summary>
        public static string ShowInputDialog(string title, string promptText, string defaultText)
        {
            using (CustomInputBox inputBox = new CustomInputBox(title, promptText, defaultText))
            {
                if (inputBox.ShowDialog() == DialogResult.OK)
                {
                    return inputBox.InputText; // Return the new folder name
                }
            }
            return null; // Cancel pressed
        }
        /// <summary>
        /// Copies the checked leaves of the left tree into one folder of the right tree: the
        /// selected folder, or the folder holding the selected file.
        /// </summary>
        private void UpdatePlaylist()
        {
            TreeNode selectedNode = treeViewPlaylist.SelectedNode;

            if (selectedNode == null || ((selectedNode.Tag as string) ==ResourceHelper.GetHashedString("RootTag")))
            {
                MessageBox.Show(ResourceHelper.GetHashedString("PlaylistEditorMessage"), ResourceHelper.GetHashedString("CouldNotLoadTitle"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            TreeNode folderNode = selectedNode;
            // File nodes have a null Tag, so the folder containing them receives the new entries.
            if (folderNode.Tag == null)
            {
                folderNode = folderNode.Parent;
            }
            // A file sitting directly under the root has the root as folderNode, whose RootTag
            // fails this test, so only the console line is written and nothing is added.
            if (folderNode.Tag.ToString() !=ResourceHelper.GetHashedString("NodeType"))
            {
                Console.WriteLine(ResourceHelper.GetHashedString("injustepwd"));
                return;
            }

            // A leaf here is any checked node without children, so an empty directory in the left
            // tree is copied as a file entry too.
            var checkedLeafNodes = GetCheckedLeafNodes();
            if (checkedLeafNodes.Count == 0)
            {
                MessageBox.Show(ResourceHelper.GetHashedString("PlaylistUpdateMessage"), ResourceHelper.GetHashedString("ItemSelectionTitleWarning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Console.WriteLine(ResourceHelper.GetHashedString("AddedLeafNodesText") + checkedLeafNodes.Count.ToString());

            // Only Text is copied and existing entries are not checked, so adding the same file
            // twice gives two nodes.
            foreach (var node in checkedLeafNodes)
            {
                var newNode = new TreeNode(node.Text);
                Console.WriteLine(ResourceHelper.GetHashedString("AddedItemText") + newNode?.ToString());
                newNode.ImageIndex = 1;
                newNode.SelectedImageIndex = 1;
                newNode.ForeColor = Color.Green;
                folderNode.Nodes.Add(newNode);
            }
            // Expand the folder
            folderNode.Expand();
            unsavedChanges = true;
            UpdateMoveButtonStates();

        }


        /// <summary>
        /// Gathers all nodes in treeViewFileSystem that are both Checked and have no children (i.e., are 'files').
        /// </summary>
        private List<TreeNode> GetCheckedLeafNodes()
        {
            var checkedLeafNodes = new List<TreeNode>();
            CollectCheckedLeafNodes(treeViewFileSystem.Nodes, checkedLeafNodes);
            return checkedLeafNodes;
        }

        /// <summary>
        /// Recursively walks a node collection and adds any Checked node with no children to the list.
        /// </summary>
        private void CollectCheckedLeafNodes(TreeNodeCollection nodes, List<TreeNode> results)
        {
            foreach (TreeNode node in nodes)
            {
                // If it's checked and has no child nodes => a leaf "file"
                if (node.Checked && node.Nodes.Count == 0)
                {
                    results.Add(node);
                }

                // Recurse into children
                CollectCheckedLeafNodes(node.Nodes, results);
            }
        }

        #endregion

        #region "PlaylistMovement Events"

        private TreeNode GetTopLevelCheckedNode(TreeNode node)
        {
            if (node.Parent == null || node.Parent.Parent == null)
            {
                return node; // It's already a top-level folder
            }
            else
            {
                return node.Parent; // Bubble up to the first level above "Game"
            }
        }

        /// <summary>
        /// Recursively collects deepest-level checked nodes.
        /// </summary>
        private void CollectDeepestCheckedNodes(TreeNode node, List<TreeNode> results)
        {


            // If this node is checked and has no children, it is the deepest level
            if (node.Checked && node.Nodes.Count == 0)
            {
                results.Add(node);
                return;
            }
            // Recurse deeper into child nodes
            foreach (TreeNode child in node.Nodes)
            {

                CollectDeepestCheckedNodes(child, results);

            }
        }

        private void BtnMoveRight_Click(object sender, EventArgs e)
        {
            // btnMoveRight is wired to this handler in InitializeComponent and adds the checked
            // files to the selected folder.
            UpdatePlaylist();
        }

        private void BtnTransfer_Click(object sender, EventArgs e)
        {
            // Replaces the right tree only after the user confirms, since
            // CopyFileSystemTreeToPlaylist discards everything in it.
            if (TwoButtonPrompt.Show(ResourceHelper.GetHashedString("TransferQuestion"), ResourceHelper.GetHashedString("DeleteAll"), ResourceHelper.GetHashedString("YesNoTransfer")) == DialogResult.Yes)
            {
                CopyFileSystemTreeToPlaylist();
            }
        }

        /// <summary>
        /// Writes a node at its depth, then its children one tab deeper. Folder A holding file x
        /// and subfolder B with file y gives the lines "A", "\tx", "\tB", "\t\ty". A child without
        /// children is written on a single line, just like a file.
        /// </summary>
        private void WriteNodeToFile(TreeNode node, StreamWriter writer, int indentLevel)
        {
            writer.WriteLine(new string('\t', indentLevel) + node.Text);

            foreach (TreeNode child in node.Nodes)
            {
                if (child.Nodes.Count > 0) // Only write folder names for directories
                {
                    WriteNodeToFile(child, writer, indentLevel + 1);
                }
                else // Write file names with an extra tab for indentation
                {
                    writer.WriteLine(new string('\t', indentLevel + 1) + child.Text);
                }
            }
        }
        #endregion

        #region "PlaylistWriter Events"
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The sound list is marked changed before the write, so it is marked even when the
            // write fails.
            gameCall.SetSoundListChanged();
            SavePlaylist();
            
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            // Only the tree is reset; the file on disk keeps its old contents until the next save.
            treeViewPlaylist.Nodes.Clear();

            // Expected directory name
            TreeNode gameNode = new TreeNode(rootNodeText);
            gameNode.Tag=ResourceHelper.GetHashedString("RootTag");
            treeViewPlaylist.Nodes.Add(gameNode);
            treeViewPlaylist.SelectedNode = gameNode;
            unsavedChanges = true;
            UpdateFolderCount();
        }

        /// <summary>
        /// Writes the root's children, never the root line itself, so the output matches what
        /// LoadPlaylistIntoTreeView expects. Both branches write the same content, and
        /// unsavedChanges stays set when an exception is caught.
        /// </summary>
        private void SavePlaylist()
        {
            if (File.Exists(playlistPath)) // Check if the file exists
            {
                try
                {
                    File.Delete(playlistPath); // Delete the file
                    // Write tree structure to file
                    using (StreamWriter sw = new StreamWriter(playlistPath))
                    {
                        // Each root child is written at depth 0, which LoadPlaylistIntoTreeView
                        // reads back as a folder even if it was a file.
                        foreach (TreeNode child in treeViewPlaylist.Nodes[0].Nodes)
                        {
                            WriteNodeToFile(child, sw, 0);
                        }
                    }
                    unsavedChanges = false;
                    MessageBox.Show(ResourceHelper.GetHashedString("SaveMessage"), ResourceHelper.GetHashedString("SaveTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ResourceHelper.GetHashedString("PlaylistSaveError") + ex.Message, ResourceHelper.GetHashedString("FileDeletionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(playlistPath))
                    {
                        foreach (TreeNode child in treeViewPlaylist.Nodes[0].Nodes)
                        {
                            WriteNodeToFile(child, sw, 0);
                        }
                    }
                    unsavedChanges = false;
                    MessageBox.Show(ResourceHelper.GetHashedString("SaveMessage"), ResourceHelper.GetHashedString("SaveTitle"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ResourceHelper.GetHashedString("PlaylistSaveError") + ex.Message, ResourceHelper.GetHashedString("FileDeletionError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Called after bulk edits rather than through AfterSelect. PrevNode and NextNode are
        /// neighbours within the same parent, so the result matches the index test in
        /// UpdateMoveButtonsForSelection, with the root excluded explicitly.
        /// </summary>
        private void UpdateMoveButtonStates()
        {
            TreeNode selectedNode = treeViewPlaylist.SelectedNode;

            // If no node is selected or the selected node is the "Game" folder, disable Move Up/Down
            bool isGameNodeSelected = selectedNode == null || (selectedNode.Tag as string) ==ResourceHelper.GetHashedString("RootTag");

            btnMoveUp.Enabled = !isGameNodeSelected && selectedNode.PrevNode != null; // Enabled if not Game & has previous sibling
            btnMoveDown.Enabled = !isGameNodeSelected && selectedNode.NextNode != null; // Enabled if not Game & has next sibling
            // btnMoveLeft opens the folder-name prompt, so it stays enabled whatever is selected.
            btnMoveLeft.Enabled = true;

        }

        /// <summary>
        /// Returns true if at least one node in treeViewFileSystem is Checked and has no child nodes.
        /// </summary>
        private bool AnyCheckedFileNodes()
        {
            return HasCheckedFileNode(treeViewFileSystem.Nodes);
        }

        /// <summary>
        /// Recursively checks a TreeNodeCollection for any Checked node that has no child nodes.
        /// </summary>
        private bool HasCheckedFileNode(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked && node.Nodes.Count == 0)
                {
                    // Found a checked 'file' node
                    return true;
                }

                // Recurse into children
                if (HasCheckedFileNode(node.Nodes))
                {
                    return true;
                }
            }
            return false; // no checked file found
        }

        #endregion

        #region "Element Events"
        private void BtnRename_Click(object sender, EventArgs e)
        {
            RemoveSelectedNode();
        }

        private void BtnRemoveNode_Click(object sender, EventArgs e)
        {
            RemoveSelectedNode();
        }

        #endregion

        /// <summary>
        /// Removes the selected node with all its descendants after a Yes/No confirmation; the root
        /// cannot be removed.
        /// </summary>
        private void RemoveSelectedNode()
        {
            TreeNode selectedNode = treeViewPlaylist.SelectedNode;

            // If nothing is selected or the selected node is the root node, show an alert.
            if (selectedNode == null || selectedNode.Tag as string ==ResourceHelper.GetHashedString("RootTag"))
            {
                MessageBox.Show(ResourceHelper.GetHashedString("RenameMsg"), ResourceHelper.GetHashedString("Rename"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Determine if it’s a folder (directory) or file
            string icon = (selectedNode.Nodes.Count > 0) ? ResourceHelper.GetHashedString("Folder_Open") : ResourceHelper.GetHashedString("greenbulleticon");
            string message = ResourceHelper.GetHashedString("RemovePrompt") + icon;

            // Only folders (directories) have child nodes
            if (selectedNode.Nodes.Count > 0)
            {
                message += ResourceHelper.GetHashedString("Note");
            }
            message += ResourceHelper.GetHashedString("WannaDelete");

            // Show a Yes/No prompt
            if (MessageBox.Show(message, ResourceHelper.GetHashedString("DeleteNodeTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                TreeNode parentNode = selectedNode.Parent;
                // Remove detaches the node together with its subtree; the parent is captured first
                // because Parent is null afterwards.
                selectedNode.Remove(); // Remove the node from its parent/collection

                // Update the selection after removal
                if (parentNode != null)
                {
                    // Selection moves to the parent's first remaining child, or to the parent
                    // itself when it is now empty, so the next removal acts on a nearby node.
                    if (parentNode.Nodes.Count > 0)
                    {
                        treeViewPlaylist.SelectedNode = parentNode.Nodes[0];
                    }
                    else
                    {
                        treeViewPlaylist.SelectedNode = parentNode;
                    }
                }
                else
                {
                    // If no parent, select the first child of the root or the root
                    if (treeViewPlaylist.Nodes[0].Nodes.Count > 0)
                        treeViewPlaylist.SelectedNode = treeViewPlaylist.Nodes[0].Nodes[0];
                    else
                        treeViewPlaylist.SelectedNode = treeViewPlaylist.Nodes[0];
                }
                unsavedChanges = true;
                UpdateFolderCount();
            }
        }
        /// <summary>
        /// Turns user input into a name usable as a file name. Disallowed characters are stripped,
        /// the resource pattern is removed, reserved base names get a prefix, trailing dots are
        /// removed and the length is capped at 255. Null or blank input returns string.Empty.
        /// </summary>
        public static string SanitizeFileName(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return string.Empty;
            }
            // GetInvalidFileNameChars depends on the operating system, so the set removed varies
            // by platform.
            char[] invalidChars = Path.GetInvalidFileNameChars();
            char[] extraIllegalChars = new char[] { '~', '#', '%', '&', '{', '}', '$', '!', '\'', '@', '`', '=' };

            char[] allInvalidChars = invalidChars.Concat(extraIllegalChars).ToArray();

            // Every occurrence of a listed character is dropped, not replaced, so "a#b" becomes
            // "ab".
            string sanitized = new string(input.Where(c => !allInvalidChars.Contains(c)).ToArray());
            // Runs after character filtering and before trimming, so whitespace left behind by
            // either step is trimmed afterwards.
            sanitized = Regex.Replace(sanitized, ResourceHelper.GetHashedString("pattern") , string.Empty);
            sanitized = sanitized.Trim();

            string[] reservedNames = new string[] { ResourceHelper.GetHashedString("CON"), ResourceHelper.GetHashedString("PRN"), ResourceHelper.GetHashedString("AUX"), ResourceHelper.GetHashedString("NUL"), ResourceHelper.GetHashedString("COM1"), ResourceHelper.GetHashedString("COM2"), ResourceHelper.GetHashedString("COM3"), ResourceHelper.GetHashedString("COM4"), ResourceHelper.GetHashedString("COM5"), ResourceHelper.GetHashedString("COM6"), ResourceHelper.GetHashedString("COM7"), ResourceHelper.GetHashedString("COM8"), ResourceHelper.GetHashedString("COM9"), ResourceHelper.GetHashedString("LPT1"), ResourceHelper.GetHashedString("LPT2"), ResourceHelper.GetHashedString("LPT3"), ResourceHelper.GetHashedString("LPT4"), ResourceHelper.GetHashedString("LPT5"), ResourceHelper.GetHashedString("LPT6"), ResourceHelper.GetHashedString("LPT7"), ResourceHelper.GetHashedString("LPT8"), ResourceHelper.GetHashedString("LPT9") };

            string nameWithoutExtension = Path.GetFileNameWithoutExtension(sanitized);

            // Only the base name before the extension is compared, upper-cased; on a match, the
            // prefix goes in front and the extension is kept.
            if (reservedNames.Contains(nameWithoutExtension.ToUpper()))
            {
                string extension = Path.GetExtension(sanitized);
                sanitized = ResourceHelper.GetHashedString("suffix") + nameWithoutExtension + extension;
            }

            // TrimEnd removes every trailing dot, so "name.." becomes "name".
            if (sanitized.EndsWith(ResourceHelper.GetHashedString("dot")) && !sanitized.EndsWith(ResourceHelper.GetHashedString("3dots")))
            {
                // Remove trailing dot
                sanitized = sanitized.TrimEnd('.');
            }

            // A 300-character name with a 4-character extension keeps its first 251 characters
            // plus the extension, 255 in total.
            int maxLength = 255;
            if (sanitized.Length > maxLength)
            {
                string extension = Path.GetExtension(sanitized);
                sanitized = sanitized.Substring(0, maxLength - extension.Length) + extension;
            }

            return sanitized;
        }


        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Runs only after confirmation; the playlist file is removed if it exists, and
            // otherwise the user gets an error box.
            if (TwoButtonPrompt.Show(ResourceHelper.GetHashedString("DeleteQuestion"), ResourceHelper.GetHashedString("DeleteAll"), ResourceHelper.GetHashedString("YesNoDelete")) == DialogResult.Yes)
            {

                if (File.Exists(playlistPath))
                {
                    try
                    {
                        File.Delete(playlistPath);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ResourceHelper.GetHashedString("ErrorJson") + ex.Message, ResourceHelper.GetHashedString("Overwrite"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(ResourceHelper.GetHashedString("NoDir"), ResourceHelper.GetHashedString("Overwrite"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Expected directory name
                treeViewPlaylist.Nodes.Clear();
                TreeNode gameNode = new TreeNode(rootNodeText);
                gameNode.Tag=ResourceHelper.GetHashedString("RootTag");
                treeViewPlaylist.Nodes.Add(gameNode);
                treeViewPlaylist.SelectedNode = gameNode;
                // unsavedChanges is left as it was, so closing afterwards prompts only if an
                // earlier edit set it.
                UpdateFolderCount();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only when it was created; the
            // base class disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the buttons. The wiring decides what each
        /// button does: btnMoveLeft opens the folder prompt, btnMoveRight adds checked files,
        /// btnCreateFolder saves, btnCreatePlaylist clears, Delete removes a node, button4 copies
        /// the whole left tree and button1 deletes the playlist file.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PlaylistEditor));
            this.treeViewPlaylist = new TreeView();
            this.treeViewFileSystem = new TreeView();
            this.btnMoveLeft = new Button();
            this.btnMoveRight = new Button();
            this.btnMoveUp = new Button();
            this.btnMoveDown = new Button();
            this.Delete = new Button();
            this.btnCreateFolder = new Button();
            this.btnCreatePlaylist = new Button();
            this.lblLeft = new Label();
            this.lblRight = new Label();
            this.lblStatus = new Label();
            this.button4 = new Button();
            this.button1 = new Button();
            this.lblItems = new Label();
            this.SuspendLayout();
            // 
            // treeViewPlaylist
            // 
            this.treeViewPlaylist.Font = new Font(ResourceHelper.GetHashedString("FontName"), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeViewPlaylist.HideSelection = false;
            this.treeViewPlaylist.Location = new Point(571, 43);
            this.treeViewPlaylist.Name = ResourceHelper.GetHashedString("treeViewPlaylistName");
            this.treeViewPlaylist.Size = new Size(431, 516);
            this.treeViewPlaylist.TabIndex = 0;
            // 
            // treeViewFileSystem
            // 
            this.treeViewFileSystem.Font = new Font(ResourceHelper.GetHashedString("FontName"), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeViewFileSystem.Location = new Point(12, 43);
            this.treeViewFileSystem.Name = ResourceHelper.GetHashedString("treeViewFileSystemName");
            this.treeViewFileSystem.Size = new Size(349, 516);
            this.treeViewFileSystem.TabIndex = 1;
            // 
            // btnMoveLeft
            // 
            this.btnMoveLeft.Location = new Point(421, 43);
            this.btnMoveLeft.Name = ResourceHelper.GetHashedString("btnMoveLeftName");
            this.btnMoveLeft.Size = new Size(87, 41);
            this.btnMoveLeft.TabIndex = 2;
            this.btnMoveLeft.Text = ResourceHelper.GetHashedString("btnMoveLeftText");
            this.btnMoveLeft.UseVisualStyleBackColor = true;
            this.btnMoveLeft.Click += new EventHandler(this.BtnCreateFolder_Click);
            // 
            // btnMoveRight
            // 
            this.btnMoveRight.Location = new Point(421, 102);
            this.btnMoveRight.Name = ResourceHelper.GetHashedString("btnMoveRightName");
            this.btnMoveRight.Size = new Size(87, 41);
            this.btnMoveRight.TabIndex = 3;
            this.btnMoveRight.Text = ResourceHelper.GetHashedString("btnMoveRightText");
            this.btnMoveRight.UseVisualStyleBackColor = true;
            this.btnMoveRight.Click += new EventHandler(this.BtnMoveRight_Click);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Location = new Point(421, 161);
            this.btnMoveUp.Name = ResourceHelper.GetHashedString("btnMoveUpName");
            this.btnMoveUp.Size = new Size(87, 41);
            this.btnMoveUp.TabIndex = 4;
            this.btnMoveUp.Text = ResourceHelper.GetHashedString("btnMoveUpText");
            this.btnMoveUp.UseVisualStyleBackColor = true;
            this.btnMoveUp.Click += new EventHandler(this.BtnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Location = new Point(421, 220);
            this.btnMoveDown.Name = ResourceHelper.GetHashedString("btnMoveDownName");
            this.btnMoveDown.Size = new Size(87, 41);
            this.btnMoveDown.TabIndex = 5;
            this.btnMoveDown.Text = ResourceHelper.GetHashedString("btnMoveDownText");
            this.btnMoveDown.UseVisualStyleBackColor = true;
            this.btnMoveDown.Click += new EventHandler(this.BtnMoveDown_Click);
            // 
            // Delete
            // 
            this.Delete.Location = new Point(421, 279);
            this.Delete.Name = ResourceHelper.GetHashedString("DeleteName");
            this.Delete.Size = new Size(87, 41);
            this.Delete.TabIndex = 6;
            this.Delete.Text = ResourceHelper.GetHashedString("DeleteText");
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new EventHandler(this.BtnRemoveNode_Click);
            // 
            // btnCreateFolder
            // 
            this.btnCreateFolder.Location = new Point(421, 397);
            this.btnCreateFolder.Name = ResourceHelper.GetHashedString("btnCreateFolderName");
            this.btnCreateFolder.Size = new Size(87, 41);
            this.btnCreateFolder.TabIndex = 7;
            this.btnCreateFolder.Text = ResourceHelper.GetHashedString("UnsavedChangesMsg");
            this.btnCreateFolder.UseVisualStyleBackColor = true;
            this.btnCreateFolder.Click += new EventHandler(this.BtnSave_Click);
            // 
            // btnCreatePlaylist
            // 
            this.btnCreatePlaylist.Location = new Point(421, 456);
            this.btnCreatePlaylist.Name = ResourceHelper.GetHashedString("btnCreatePlaylistName");
            this.btnCreatePlaylist.Size = new Size(87, 41);
            this.btnCreatePlaylist.TabIndex = 8;
            this.btnCreatePlaylist.Text = ResourceHelper.GetHashedString("btnCreatePlaylistText");
            this.btnCreatePlaylist.UseVisualStyleBackColor = true;
            this.btnCreatePlaylist.Click += new EventHandler(this.BtnClear_Click);
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Font = new Font(ResourceHelper.GetHashedString("FontName"), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLeft.ForeColor = Color.White;
            this.lblLeft.Location = new Point(94, 13);
            this.lblLeft.Name = ResourceHelper.GetHashedString("lblLeftName");
            this.lblLeft.Size = new Size(93, 18);
            this.lblLeft.TabIndex = 9;
            this.lblLeft.Text = ResourceHelper.GetHashedString("lblLeftText");
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Font = new Font(ResourceHelper.GetHashedString("FontName"), 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRight.ForeColor = Color.White;
            this.lblRight.Location = new Point(768, 13);
            this.lblRight.Name = ResourceHelper.GetHashedString("lblRightName");
            this.lblRight.Size = new Size(90, 18);
            this.lblRight.TabIndex = 10;
            this.lblRight.Text = ResourceHelper.GetHashedString("Game");
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font(ResourceHelper.GetHashedString("FontName"), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = Color.White;
            this.lblStatus.Location = new Point(571, 571);
            this.lblStatus.Name = ResourceHelper.GetHashedString("lblStatusName");
            this.lblStatus.Size = new Size(15, 16);
            this.lblStatus.TabIndex = 11;
            this.lblStatus.Text = ResourceHelper.GetHashedString("lblStatusText");
            // 
            // button4
            // 
            this.button4.Location = new Point(421, 338);
            this.button4.Name = ResourceHelper.GetHashedString("button4Name");
            this.button4.Size = new Size(87, 41);
            this.button4.TabIndex = 12;
            this.button4.Text = ResourceHelper.GetHashedString("button4Text");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.BtnTransfer_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(421, 515);
            this.button1.Name = ResourceHelper.GetHashedString("button1Name");
            this.button1.Size = new Size(87, 41);
            this.button1.TabIndex = 13;
            this.button1.Text = ResourceHelper.GetHashedString("button1Text");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.BtnDelete_Click);
            // 
            // lblItems
            // 
            this.lblItems.AutoSize = true;
            this.lblItems.ForeColor = Color.White;
            this.lblItems.Location = new Point(571, 597);
            this.lblItems.Name = ResourceHelper.GetHashedString("lblItemsName");
            this.lblItems.Size = new Size(80, 13);
            this.lblItems.TabIndex = 14;
            this.lblItems.Text = ResourceHelper.GetHashedString("lblItemsText");
            // 
            // PlaylistEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(1059, 624);
            this.Controls.Add(this.lblItems);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblRight);
            this.Controls.Add(this.lblLeft);
            this.Controls.Add(this.btnCreatePlaylist);
            this.Controls.Add(this.btnCreateFolder);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUp);
            this.Controls.Add(this.btnMoveRight);
            this.Controls.Add(this.btnMoveLeft);
            this.Controls.Add(this.treeViewFileSystem);
            this.Controls.Add(this.treeViewPlaylist);
            this.Icon = ((Icon)(resources.GetObject(ResourceHelper.GetHashedString("IconKey"))));
            this.Name = ResourceHelper.GetHashedString("FormName");
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ResourceHelper.GetHashedString("FormTitle");
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
