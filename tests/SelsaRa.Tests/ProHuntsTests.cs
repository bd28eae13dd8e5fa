/*
 * Drives the ProHunts editor form through its buttons, menus, dialogs and tree of sounds, and
 * checks the script lines it builds, saves, opens, totals and runs, along with sound preview and
 * the audio helper classes. Each test runs its body on the UI thread through Ui.OnUiThread.
 * Dialogs raised by a click are answered by the callback passed to Ui.With, and messages are
 * collected in Ui.Shown for comparison. Private fields such as commandListBox, audioPlayer and
 * unsavedChanges are read by name through Ui.Get. Tests that only read sounds share one device
 * root, and tests that write or play get their own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NAudio.Wave;
using SelsaRa.Services;
using SelsaRa.Views;
using Xunit;
using R = ResourceText.Resources2;

namespace SelsaRa.Tests
{
    /// <summary>
    /// Most tests finish by closing the form through Close, which answers the unsaved-lines prompt
    /// so that a later test does not find a form still open.
    /// </summary>
    public class ProHuntsTests
    {
        // Insert lines through the buttons and dialogs, save as, close with the prompt, reopen.
        [Fact]
        public void WritingAScriptSavesItAndOpensItAgain() => Ui.OnUiThread(() =>
        {
            // Uses a fresh device root, because the saved file is written under it and is read
            // back later.
            ProHunts form = NewForm(out string root);
            // The expected total is fixed before any insert, and is checked twice: after the
            // inserts and after reopening the saved file.
            string total = string.Format(R.EQ(), 0, 2, 5);
            string file = Path.Combine(root, "hunt.txt");

            // A sound must be picked in the tree before SoundInsertSpecialButton can add its line,
            // because that insert uses the clicked node.
            ClickNode(form, "Crow Caw.wav");
            Ui.Click(form, "SoundInsertSpecialButton");
            Ui.Click(form, "Pilot1PlayButtonInsert");
            // The answer types 5 into the input box, so the wait line is written with pilot 1 and
            // 5.
            Ui.With(Type("5"), () => Ui.Click(form, "WaitButtonInsert"));
            // This dialog takes a combo box choice and a number. Index 1 and the value 2 give the
            // line built from R.eN() and 2 below.
            Ui.With(f => { Control<ComboBox>(f).SelectedIndex = 1; Control<NumericUpDown>(f).Value = 2; Ok(f); },
                () => Ui.Click(form, "WaitDurationButtonInsert"));
            ClickNode(form, "Rabbit Distress.fxp");
            Ui.Click(form, "Pilot2InsertButton");
            Ui.Click(form, "Pilot2PlayButtonInsert");
            Assert.Equal(total, Ui.Get<TextBox>(form, "ProHuntTotalRunTimeLabelOutput").Text);

            // Save as receives the target path from the file dialog answer, which also makes file
            // the form's current file.
            Ui.With(f => Answer(f, file), () => Ui.Get<ToolStripMenuItem>(form, "saveAsToolStripMenuItem").PerformClick());
            // Inserting after the save leaves an unsaved line, so the close that follows must
            // prompt.
            Ui.Click(form, "Pilot1StopButtonInsert");
            // Pressing R.dD() in the close prompt saves. The expected file therefore ends with the
            // stop line that was added after Save as.
            Ui.With(f => Ui.Press(f, R.dD()), form.Close);

            var expected = new[]
            {
                SoundLine(1, "Crow", "Crow Caw.wav"), string.Format(R.eb(), 1), string.Format(R.ea(), 1, 5),
                string.Format(R.eO(), R.eN(), 2), SoundLine(2, "Rabbit", "Rabbit Distress.fxp"), string.Format(R.eb(), 2),
                string.Format(R.eD(), 1),
            };
            // The file must hold exactly the seven lines in insert order, each written after the
            // line that was selected before it.
            Assert.Equal(expected, File.ReadAllLines(file));

            // A second form on the same root shows that opening works without anything kept from
            // the first form.
            form = NewForm(root);
            Ui.With(f => Answer(f, file), () => Ui.Get<ToolStripMenuItem>(form, "openToolStripMenuItem").PerformClick());
            // Opening loads the file lines into the list unchanged, and the total run time is
            // recomputed from them.
            Assert.Equal(expected, Lines(form).Items.Cast<string>());
            Assert.Equal(total, Ui.Get<TextBox>(form, "ProHuntTotalRunTimeLabelOutput").Text);
            Close(form);
        });

        // Preview a sound: its length, Play with the elapsed time, Stop, and the end of playback.
        [Fact]
        public void PreviewShowsLengthPlaysAndStops() => Ui.OnUiThread(() =>
        {
            // Gets its own device root so the WAV length can be read straight from that root's
            // sounds folder.
            ProHunts form = NewForm(out string root);
            Button play = Ui.Get<Button>(form, "PlayButton");
            TextBox elapsed = Ui.Get<TextBox>(form, "ProHuntSoundPlaybackTextBox");

            ClickNode(form, "Crow Caw.wav");
            Ui.Click(form, "SoundLengthButton");
            // The true length is taken from NAudio's WaveFileReader so the test does not depend on
            // a fixed value.
            double seconds = new WaveFileReader(Path.Combine(root, "sounds", "Crow", "Crow Caw.wav")).TotalTime.TotalSeconds;
            string length = Ui.Get<TextBox>(form, "ProHuntSoundLengthTextBox").Text;
            // The text box shows whole seconds. Any second within 0.7 of the true length is
            // accepted, so a 1.4 s file passes as either 1 or 2.
            Assert.Contains(length, Enumerable.Range(0, 60).Where(s => Math.Abs(s - seconds) < 0.7).Select(s => string.Format(R.FM(), 0, s)));

            ClickNode(form, "Rabbit Distress.fxp");
            play.PerformClick();
            // Play is disabled at once while a sound plays, which stops a second preview from
            // starting.
            Assert.False(play.Enabled);
            Assert.True(Ui.WaitFor(() => PlayerState(form, "audioPlayer") == PlaybackState.Playing));
            // Waits 300 ms on a condition that is never true, so playback runs a little before it
            // is stopped.
            Ui.WaitFor(() => false, 300);
            Ui.Click(form, "StopSoundButton");
            Assert.True(play.Enabled);
            // After Stop the preview player drops its wavePlayer, and the elapsed box is reset to
            // R.Fp().
            Assert.Null(Ui.Get<object>(Ui.Get<object>(form, "audioPlayer"), "wavePlayer"));
            Assert.Equal(R.Fp(), elapsed.Text);
            Ui.WaitFor(() => false, 1500); // the user's next click comes after the stop event is handled

            ClickNode(form, "Crow Caw.wav");
            play.PerformClick();
            // The elapsed time must reach exactly one second in the R.FP() format, showing the
            // timer ticks while the sound plays.
            Assert.True(Ui.WaitFor(() => elapsed.Text == TimeSpan.FromSeconds(1).ToString(R.FP())));
            // Play becomes enabled again only when playback ends by itself, with no Stop pressed.
            Assert.True(Ui.WaitFor(() => play.Enabled));
            Close(form);
        });

        // Play and Sound length with no sound clicked, empty space clicked, a folder, or a type the
        // preview cannot play only warn, and both buttons stay enabled.
        [Fact]
        public void PreviewWarnsWithoutAPlayableSound() => Ui.OnUiThread(() =>
        {
            // Uses the shared device because nothing here is written or played.
            ProHunts form = NewForm(Device.Value);
            Button play = Ui.Get<Button>(form, "PlayButton"), length = Ui.Get<Button>(form, "SoundLengthButton");
            TreeView tree = Ui.Get<TreeView>(form, "treeView1");
            // Earlier tests may have left messages in Ui.Shown, and the assertion below compares
            // the whole list.
            Ui.Shown.Clear();
            // Every dialog raised inside the block is answered by closing it, so each warning is
            // recorded and dismissed.
            Ui.With(f => f.Close(), () =>
            {
                play.PerformClick();
                // The click lands two pixels above the tree's bottom edge, in empty space where
                // there is no node, so the selection it leaves behind holds no sound.
                Ui.Call(tree, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, tree.ClientSize.Height - 2, 0));
                play.PerformClick();
                length.PerformClick();
                // A folder node is clicked, so Sound length has no file to measure.
                ClickNode(form, "Crow");
                length.PerformClick();
                // An MP3 node is a sound that the preview refuses to play.
                ClickNode(form, "Crow Fight.mp3");
                play.PerformClick();
            });
            Assert.True(play.Enabled && length.Enabled);
            Assert.False(Ui.Get<bool>(form, "isSoundPlaying"));
            // The messages must appear in this order and number, and each is built from a caption
            // and a text joined by ": ".
            Assert.Equal(new[] { R.EV() + ": " + R.Ev(), R.EV() + ": " + R.Ev(), R.aH() + ": " + R.FN(), R.aH() + ": " + R.Fo() + R.I() + R.FO() }, Ui.Shown);
            Close(form);
        });

        // The script's two channels store, play (looping), pause, resume and stop; Stop cancels the wait.
        [Fact]
        public void RunningAScriptDrivesBothChannelsUntilStopped() => Ui.OnUiThread(() =>
        {
            // Gets its own device because both channels play real sounds from it.
            ProHunts form = NewForm(out _);
            // Lines are added straight to the list, with no insert buttons. Pilot 1 stores and
            // plays Crow, and pilot 2 stores, plays and pauses Rabbit. After a 2 s wait pilot 2
            // resumes and pilot 1 stops, then a 30 s wait keeps the run alive until Stop.
            Lines(form).Items.AddRange(new object[]
            {
                SoundLine(1, "Crow", "Crow Caw.wav"), string.Format(R.eb(), 1),
                SoundLine(2, "Rabbit", "Rabbit Distress.fxp"), string.Format(R.eb(), 2), string.Format(R.eC(), 2),
                string.Format(R.ea(), 1, 2), string.Format(R.ec(), 2), string.Format(R.eD(), 1), string.Format(R.ea(), 1, 30),
            });
            Button run = Ui.Get<Button>(form, "PilotsPlayButton");

            run.PerformClick();
            // Pausing pilot 2 is the last step before the 2 s wait, so seeing Paused shows the run
            // has reached that wait.
            Assert.True(Ui.WaitFor(() => PlayerState(form, "pilotAudioPlayer2") == PlaybackState.Paused));
            Ui.WaitFor(() => false, 1500);
            Assert.Equal(PlaybackState.Playing, PlayerState(form, "pilotAudioPlayer1"));
            // The reader is taken from pilot 1's player so its position can be watched across the
            // sound's end.
            var reader = Ui.Get<WaveStream>(Ui.Get<object>(form, "pilotAudioPlayer1"), "audioFileReader");
            // A position that is above zero and below the length, seen well after a roughly one
            // second sound began, means the stream has wrapped around instead of stopping.
            Assert.True(Ui.WaitFor(() => reader.Position > 0 && reader.Position < reader.Length, 500)); // past its ~1 s end: looped
            Assert.Equal(PlaybackState.Paused, PlayerState(form, "pilotAudioPlayer2"));

            // When the 2 s wait ends, the stop line releases pilot 1's wavePlayer (state becomes
            // null) and the resume line plays pilot 2.
            Assert.True(Ui.WaitFor(() => PlayerState(form, "pilotAudioPlayer1") == null && PlayerState(form, "pilotAudioPlayer2") == PlaybackState.Playing));
            // The run button stays disabled through the 30 s wait that follows.
            Assert.False(run.Enabled);
            Ui.Click(form, "StopButton");
            // Stop must cancel the 30 s wait within 2 s, re-enable the run button and release
            // pilot 2.
            Assert.True(Ui.WaitFor(() => run.Enabled && PlayerState(form, "pilotAudioPlayer2") == null, 2000));
            Close(form);
        });

        // Every other insert button and dialog adds its own line after the selected one.
        [Fact]
        public void EachInsertButtonAddsItsLine() => Ui.OnUiThread(() =>
        {
            // The list starts with two sound lines so that the pilot-specific inserts have sounds
            // stored for both pilots.
            ProHunts form = NewForm(Device.Value);
            ClickNode(form, "Coyote Pup.fxp");
            Ui.Click(form, "SoundInsertSpecialButton");
            ClickNode(form, "Lone Howl.mp3");
            Ui.Click(form, "Pilot2InsertButton");
            var expected = new List<string> { SoundLine(1, "Coyote", "Coyote Pup.fxp"), SoundLine(2, "Coyote", "Howls", "Lone Howl.mp3") };

            // Clicks the button, answers its dialog, and records the lines it should add. A null
            // answer closes any dialog, for buttons that need no input.
            void Insert(string button, Action<Form> answer, params string[] lines)
            {
                Ui.With(answer ?? (f => f.Close()), () => Ui.Click(form, button));
                expected.AddRange(lines);
            }
            Insert("Pilot1PauseButtonInsert", null, string.Format(R.eC(), 1));
            Insert("Pilot1ResumeButtonInsert", null, string.Format(R.ec(), 1));
            Insert("Pilot1CustomButtonInsert", Type("-3"), string.Format(R.eg(), 1, -3));
            Insert("Pilot2WaitButtonInsert", Type("12"), string.Format(R.ea(), 2, 12));
            Insert("Pilot2StopButtonInsert", null, string.Format(R.eD(), 2));
            Insert("StopUnloopedButton2Insert", f => Ui.Press(f, R.ei()), R.ej());
            Insert("WaitRandomButtonInsert", Type("30"), string.Format(R.el(), 30));
            Insert("WaitInterruptButton", null, R.eS());
            Insert("EndSequenceButton", null, R.es());
            // Pick sets the dialog's combo boxes by index and then presses OK. Here index 3 of the
            // first box gives the operations line.
            Insert("OperationsButton", Pick(3), R.er() + R.eq());
            Insert("Pilot1DrivesButton", Pick(2), string.Format(R.et(), 1, R.eR()));
            Insert("Pilot2DriveButton", Pick(1), string.Format(R.ev(), 2, R.eV()));
            Insert("InsertBegin1Button", null, string.Format(R.eW(), 1, R.eu()));
            Insert("InsertEnd2Button", null, string.Format(R.eW(), 2, R.eV()));
            Insert("ApplyDrivesButton", Pick(1), R.ey());
            Insert("SoundInsertButton", null, R.EU());
            Insert("DefinitionButton", null, R.FL());
            // Two combo boxes are set, and the line carries both chosen names in upper case.
            Insert("Pilot1UnitButton", Pick(1, 1), string.Format(R.Fc(), 1, R.FC().ToUpper(), R.Fb().ToUpper()));
            Insert("Pilot3UnitButton", Pick(0, 0), string.Format(R.Fc(), 3, R.ez().ToUpper(), R.FB().ToUpper()));
            Insert("CenterUnitButton", Pick(1), R.FF());
            Insert("OptionsButton", Pick(2), R.Fi());
            // Selecting the third line makes the next insert go after it, at index 3, not at the
            // end.
            Lines(form).SelectedIndex = 2;
            // The sequence options dialog takes a number, 12, and two combo box choices. It adds
            // three lines at once, which are expected at index 3.
            Ui.With(f => { Control<NumericUpDown>(f).Value = 12; Pick(1, 0)(f); }, () => Ui.Click(form, "SequenceOptionsButton"));
            expected.InsertRange(3, new[] { R.Fj() + R.eQ(), string.Format(R.FK(), 12), R.Fk() + R.eV() });

            Assert.Equal(expected, Lines(form).Items.Cast<string>());
            Close(form);
        });

        // Refused inserts: a folder instead of a sound, numbers out of range.
        [Fact]
        public void InsertsAreRefusedWithAWarning() => Ui.OnUiThread(() =>
        {
            // Shared device, since refused inserts write nothing.
            ProHunts form = NewForm(Device.Value);
            Ui.Shown.Clear();
            ClickNode(form, "Crow");
            // With a folder clicked, the sound insert only warns and the list stays empty.
            Ui.With(f => f.Close(), () => Ui.Click(form, "SoundInsertSpecialButton"));
            Assert.Empty(Lines(form).Items);

            ClickNode(form, "Crow Caw.wav");
            Ui.Click(form, "SoundInsertSpecialButton");
            // The queue gives 41 to the Wait prompt, then 7 when that prompt is shown again, then
            // 10 to the Custom prompt. Only 7 becomes a line.
            var inputs = new Queue<string>(new[] { "41", "7", "10" });
            // Message boxes are closed through Type(null), and only input boxes take a value from
            // the queue, so a warning between prompts does not use one up.
            Ui.With(f => Type(IsMessage(f) ? null : inputs.Dequeue())(f),
                () => { Ui.Click(form, "WaitButtonInsert"); Ui.Click(form, "Pilot1CustomButtonInsert"); });

            Assert.Equal(new[] { SoundLine(1, "Crow", "Crow Caw.wav"), string.Format(R.ea(), 1, 7) }, Lines(form).Items.Cast<string>());
            // One warning for the folder and two for the numbers out of range, in that order.
            Assert.Equal(new[] { R.EW() + ": " + R.Ev(), R.eA() + ": " + R.Ez(), R.eA() + ": " + R.eH() }, Ui.Shown);
            Close(form);
        });

        // New saves pending lines to the open file before clearing; Clear all asks first, and "Don't save" keeps the file.
        [Fact]
        public void NewAndClearAllHandleUnsavedLines() => Ui.OnUiThread(() =>
        {
            ProHunts form = NewForm(Device.Value);
            // The file lives in the temp folder under a new GUID name, so runs do not share it.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllLines(file, new[] { SoundLine(1, "Crow", "Crow Caw.wav") });
            Ui.With(f => Answer(f, file), () => Ui.Get<ToolStripMenuItem>(form, "openToolStripMenuItem").PerformClick());
            // This insert makes an unsaved change to a file that is already open.
            Ui.Click(form, "Pilot1PlayButtonInsert");

            // Closing every dialog still ends with the pending line written to the open file, so
            // New saves before it clears.
            Ui.With(f => f.Close(), () => Ui.Get<ToolStripMenuItem>(form, "newToolStripMenuItem").PerformClick());
            Assert.Empty(Lines(form).Items);
            Assert.Equal(new[] { SoundLine(1, "Crow", "Crow Caw.wav"), string.Format(R.eb(), 1) }, File.ReadAllLines(file));

            // A new unsaved line is added so that Clear all has something to ask about.
            Ui.Click(form, "WaitInterruptButton");
            Ui.Shown.Clear();
            // Pressing R.dd() declines saving. The list clears, the file keeps its two lines, and
            // no message is shown.
            Ui.With(f => Ui.Press(f, R.dd()), () => Ui.Click(form, "ClearAllButton"));
            Assert.Empty(Lines(form).Items);
            Assert.Equal(2, File.ReadAllLines(file).Length);
            Assert.Empty(Ui.Shown);
            form.Close();
        });

        // A save that cannot write (locked file and folder) shows the error and keeps the lines, the
        // flag and the file: Save, Save as, New, Open, Clear all and closing.
        [Fact]
        public void FailedSavesKeepTheUnsavedLines() => Ui.OnUiThread(() =>
        {
            ProHunts form = NewForm(Device.Value);
            // Each run gets its own folder, so the immutable flag set below affects only this
            // test's files.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string file = Path.Combine(dir, "hunt.txt"), other = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllLines(file, new[] { SoundLine(1, "Crow", "Crow Caw.wav") });
            // A second file is needed so Open has somewhere to go after its save fails.
            File.WriteAllLines(other, new[] { string.Format(R.eb(), 1) });
            Ui.With(f => Answer(f, file), () => Menu(form, "openToolStripMenuItem"));
            Ui.Click(form, "Pilot1PlayButtonInsert");
            var lines = Lines(form).Items.Cast<string>().ToList();
            // Answers the save prompt with R.dD() (save) and the file dialogs with the given path.
            // A null path is for actions that show no file dialog.
            Action<Form> save(string path) => f => { if (f is TwoButtonPrompt) Ui.Press(f, R.dD()); else Answer(f, path); };

            // chattr +i makes the file and the folder immutable on Linux, so every save attempt
            // below fails to write.
            Ui.Run("chattr", "+i " + file + " " + dir);
            try
            {
                Ui.Shown.Clear();
                // Six actions try to save: Save, Save as into the locked folder, New, Open, Clear
                // all and closing the form.
                Ui.With(save(null), () => Menu(form, "saveToolStripMenuItem"));
                Ui.With(save(Path.Combine(dir, "new.txt")), () => Menu(form, "saveAsToolStripMenuItem"));
                Ui.With(save(null), () => Menu(form, "newToolStripMenuItem"));
                Ui.With(save(other), () => Menu(form, "openToolStripMenuItem"));
                Ui.With(save(null), () => Ui.Click(form, "ClearAllButton"));
                Ui.With(save(null), form.Close);
            }
            finally
            {
                // The finally block removes the flag even when an action throws, so the temp file
                // and folder stay writable and can be deleted later.
                Ui.Run("chattr", "-i " + file + " " + dir);
            }
            // A failed save on close must cancel the close, so the form is still alive.
            Assert.False(form.IsDisposed);
            Assert.Equal(lines, Lines(form).Items.Cast<string>());
            // The unsaved flag and current path stay as they were before the failed saves, which
            // keeps the lines protected.
            Assert.True(Ui.Get<bool>(form, "unsavedChanges"));
            Assert.Equal(file, Ui.Get<string>(form, "currentFilePath"));
            // One error per action, six in all, each beginning with the same caption and text.
            Assert.Equal(6, Ui.Shown.Count);
            Assert.All(Ui.Shown, m => Assert.StartsWith(R.E() + ": " + R.Ek(), m));
            Close(form);
        });

        // Accepted replacements change only the sounds that were found again.
        [Fact]
        public void OpenReplacesOnlyTheSoundsThatWereFound() => Ui.OnUiThread(() =>
        {
            // DriveLetter is set to the shared device root, so the sounds search covers its
            // folders.
            GameCall gameCall = Ui.GameCallFor(Device.Value);
            gameCall.DriveLetter = Device.Value;
            var form = new ProHunts(gameCall);
            form.Show();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // Both lines point at sounds that do not exist. The first is close to an existing file
            // name and the second matches nothing.
            string moved = @"PROCEDURE CLASSLIB=X:\sounds\Crow C4w.wav", gone = @"PROCEDURE CLASSLIB=X:\sounds\Gone.wav";
            File.WriteAllLines(file, new[] { moved, gone });
            // The replacement prompt is answered with R.EO(), which accepts. Every other dialog
            // gets the file path.
            Ui.With(f => { if (f is TwoButtonPrompt) Ui.Press(f, R.EO()); else Answer(f, file); }, () => Menu(form, "openToolStripMenuItem"));
            // Only the line whose sound was found is rewritten, and the line with no match is kept
            // as it was.
            Assert.NotEqual(moved, Lines(form).Items[0]);
            Assert.Equal(gone, Lines(form).Items[1]);
            Close(form);
        });

        /// <summary>
        /// Checks that ScriptCommand.Parse splits each kind of line into Command, Identifier and
        /// Value.
        /// </summary>
        [Fact]
        public void ParseSplitsEachKindOfEditorLine() => Ui.OnUiThread(() =>
        {
            // Turns a parsed line into a three-item array so each case below is a single
            // comparison.
            string[] Split(string line)
            {
                var command = ProHunts.ScriptCommand.Parse(line);
                return new[] { command.Command, command.Identifier, command.Value };
            }
            string howl = R.Ex() + string.Join(R.EX(), "Coyote", "Howls", "Lone Howl.mp3");
            // A sound line keeps the stored path, with its folder parts joined by R.EX() and the
            // R.Ex() prefix, as its value.
            Assert.Equal(new[] { R.Dw(), R.Fq(), howl }, Split(SoundLine(2, "Coyote", "Howls", "Lone Howl.mp3")));
            Assert.Equal(new[] { R.vn(), R.FQ(), null }, Split(string.Format(R.eb(), 1)));
            Assert.Equal(new[] { R.fH(), null, "5" }, Split(string.Format(R.ea(), 1, 5)));
            Assert.Equal(new[] { R.fh(), null, "2" }, Split(string.Format(R.eO(), R.eN(), 2)));
            // A line with no argument gets an empty value, not null.
            Assert.Equal(new[] { R.eS(), null, "" }, Split(R.eS()));
            Assert.Equal(new[] { "VOLUME", R.FQ(), "-3" }, Split(string.Format(R.eg(), 1, -3)));
            // A line that is not a command gives empty command and identifier strings and a null
            // value.
            Assert.Equal(new[] { "", "", null }, Split("# not a command"));
        });

        /// <summary>
        /// Calls CalculateTotalWaitDuration directly on a separate ListBox, so the form is never
        /// shown.
        /// </summary>
        [Fact]
        public void TotalRunTimeAddsOnlyTimedWaits() => Ui.OnUiThread(() =>
        {
            ProHunts form = new ProHunts(Ui.GameCallFor(Device.Value));
            var list = new ListBox();
            // Mixes timed waits in several units, one in lower case, with a random wait, a
            // malformed wait and a play line.
            list.Items.AddRange(new object[]
            {
                string.Format(R.ea(), 1, 30), string.Format(R.eO(), R.eN(), 2), string.Format(R.eO(), R.en(), 1),
                string.Format(R.eO(), R.em(), 15).ToLower(), string.Format(R.el(), 50), R.fH() + " x", string.Format(R.eb(), 1),
            });
            // The counted waits must add up to 1:02:45, which is 3765 seconds. An empty list gives
            // zero.
            Assert.Equal(new TimeSpan(1, 2, 45), form.CalculateTotalWaitDuration(list));
            Assert.Equal(TimeSpan.Zero, form.CalculateTotalWaitDuration(new ListBox()));
        });

        // A repeat line replays the lines since the previous repeat line (or the start) that many more times;
        // with no line between (first line, or right after another repeat line) it does nothing, and a
        // failing line (a play with no sound stored) still ends its pass.
        [Fact]
        public void RepeatLinesReplayTheBlockAboveThem() => Ui.OnUiThread(() =>
        {
            // Runs ProcessCommandsAsync on a separate ListBox without showing the form.
            ProHunts form = new ProHunts(Ui.GameCallFor(Device.Value));
            var list = new ListBox();
            string repeat = R.fG() + " ";
            // One-letter items are turned into pilot 1 sound lines. Traced, the lines give a a a,
            // then b c four times, then d once, then e twice. The first repeat and the repeat
            // right after another one do nothing, the repeat of 0 adds nothing, and the failing
            // pilot 2 play still ends the last pass.
            list.Items.AddRange(new[] { repeat + 2, "a", repeat + 2, "b", "c", repeat + 3, repeat + 2, "d", repeat + 0, "e", string.Format(R.eb(), 2), repeat + 1 }
                .Select(l => l.Length > 1 ? l : string.Format(R.Ew(), 1, l)).ToArray());
            TextWriter console = Console.Out;
            var log = new StringWriter();
            // Console output is redirected, because each stored sound is written there with the
            // R.Fr() prefix.
            Console.SetOut(log);
            // A run stuck in a loop is cancelled, so the test fails instead of hanging.
            Task.Delay(1000).ContinueWith(t => Ui.Get<System.Threading.CancellationTokenSource>(form, "_cts").Cancel());
            try
            {
                Task run = form.ProcessCommandsAsync(list);
                Assert.True(Ui.WaitFor(() => run.IsCompleted));
            }
            finally
            {
                // Console output is restored even if the wait fails, so later tests write to the
                // real console.
                Console.SetOut(console);
            }
            // Only lines with the store prefix are kept, and the sound name after the prefix is
            // what is compared.
            var stored = log.ToString().Split('\n').Where(l => l.StartsWith(R.Fr())).Select(l => l.Substring(R.Fr().Length).Trim());
            Assert.Equal("a a a b c b c b c b c d e e".Split(' '), stored);
        });

        [Fact]
        public void ResolveSoundPathPutsTheSoundFolderInPlaceOfThePlaceholder() => Ui.OnUiThread(() =>
        {
            string sounds = Path.Combine(Device.Value, "sounds");
            // The stored value from a parsed sound line holds the placeholder that
            // ResolveSoundPath replaces with the sounds folder.
            string stored = ProHunts.ScriptCommand.Parse(SoundLine(1, "Coyote", "Howls", "Lone Howl.mp3")).Value;
            // Spaces around the stored value are added on purpose, and the result must still be
            // the plain joined path.
            Assert.Equal(Path.Combine(sounds, "Coyote", "Howls", "Lone Howl.mp3"), ProHunts.ResolveSoundPath(" " + stored + " ", sounds));
        });

        // Each encoded kind is decoded to the same length as the plain WAV; MP3 by its frames; others refused.
        [Fact]
        public void AudioLengthDecodesEachFileKind() => Ui.OnUiThread(() =>
        {
            // GetAudioLength returns minutes, so the expected value is the WAV length in minutes.
            ProHunts form = new ProHunts(Ui.GameCallFor(Device.Value));
            string wav = Path.Combine(Device.Value, "sounds", "Crow", "Crow Caw.wav");
            byte[] bytes = File.ReadAllBytes(wav);
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // Each entry maps a file extension to a byte transform, swapping a byte's two halves
            // or XORing it with a constant, so each encoded file holds the same audio as the WAV.
            var encoded = new Dictionary<string, Func<byte, byte>>
            {
                [R.O()] = b => (byte)((b << 4) | (b >> 4)), [R.p()] = b => (byte)((b << 4) | (b >> 4)),
                [R.P()] = b => (byte)(b ^ 0x94), [R.Q()] = b => (byte)(b ^ 0x37),
            };
            double expected = new WaveFileReader(wav).TotalTime.TotalMinutes;
            Ui.Shown.Clear();
            // Any dialog raised while measuring is closed, and Ui.Shown must stay empty
            // afterwards, so a correct decode shows no message.
            Ui.With(f => f.Close(), () =>
            {
                Assert.Equal(expected, form.GetAudioLength(wav));
                foreach (var kind in encoded)
                {
                    // The extension is upper-cased, so its kind must be recognized regardless of
                    // case.
                    string file = Path.Combine(dir, "caw" + kind.Key.ToUpper());
                    File.WriteAllBytes(file, bytes.Select(kind.Value).ToArray());
                    Assert.Equal(expected, form.GetAudioLength(file));
                }
                // The MP3 result is turned into seconds and only checked to be between 0.3 and 5,
                // because its length comes from its frames.
                double mp3 = form.GetAudioLength(Path.Combine(Device.Value, "sounds", "Crow", "Crow Fight.mp3")) * 60;
                Assert.InRange(mp3, 0.3, 5);
            });
            Assert.Empty(Ui.Shown);
            // The .ogg file is never written, yet the call throws NotSupportedException rather
            // than a file error, so the kind is refused before any read.
            Assert.Throws<NotSupportedException>(() => form.GetAudioLength(Path.Combine(dir, "caw.ogg")));
        });

        [Fact]
        public void FoxPilotAudioPlayerPlaysAWavStreamToItsEnd() => Ui.OnUiThread(() =>
        {
            string wav = Path.Combine(Device.Value, "sounds", "Crow", "Crow Caw.wav");
            double seconds = new WaveFileReader(wav).TotalTime.TotalSeconds;
            // Constructed with null and disposed by using, so the player's resources are released
            // even if an assertion fails.
            using (var player = new FoxPilotAudioPlayer(null))
            {
                player.Play(new MemoryStream(File.ReadAllBytes(wav)));
                Ui.WaitFor(() => false, 200);
                var watch = System.Diagnostics.Stopwatch.StartNew();
                // A second Play while the first sound runs must keep the player playing and not
                // fail.
                player.Play(new MemoryStream(File.ReadAllBytes(wav))); // a new sound while the first plays
                Assert.Equal(PlaybackState.Playing, Ui.Get<PlaybackState>(player, "_playbackState"));
                Assert.True(Ui.WaitFor(() => Ui.Get<PlaybackState>(player, "_playbackState") == PlaybackState.Stopped));
                // Playback must last at least 80% of the sound's length after the second Play,
                // showing the second sound plays through instead of ending with the first.
                Assert.True(watch.Elapsed.TotalSeconds >= seconds * 0.8);
            }
        });

        [Fact]
        public void LoopStreamStartsOverAtTheEnd() => Ui.OnUiThread(() =>
        {
            // A four-byte source in an 8-bit mono format, so each byte is one sample.
            var source = new RawSourceWaveStream(new MemoryStream(new byte[] { 1, 2, 3, 4 }), new WaveFormat(8000, 8, 1));
            var loop = new LoopStream(source);
            var buffer = new byte[10];
            // Reading 10 bytes from 4 gives 1 2 3 4 1 2 3 4 1 2, and the full count is returned.
            Assert.Equal(10, loop.Read(buffer, 0, 10));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 1, 2, 3, 4, 1, 2 }, buffer);
            // Length still reports the source length, not the bytes read so far.
            Assert.Equal(4, loop.Length);
        });

        /// <summary>
        /// Created once, on first use, and shared by tests that only read sounds from the device.
        /// </summary>
        static readonly Lazy<string> Device = new Lazy<string>(Ui.NewDevice);

        /// <summary>
        /// Gives the new root to the caller, for tests that read files from it or write there.
        /// </summary>
        static ProHunts NewForm(out string root)
        {
            root = Ui.NewDevice();
            return NewForm(root);
        }

        static ProHunts NewForm(string root)
        {
            var form = new ProHunts(Ui.GameCallFor(root));
            form.Show();
            return form;
        }

        /// <summary>
        /// Answers the close prompt with R.dd(), so unsaved lines do not keep the form open.
        /// </summary>
        static void Close(ProHunts form)
        {
            Ui.With(f => Ui.Press(f, R.dd()), form.Close);
        }

        static ListBox Lines(ProHunts form) => Ui.Get<ListBox>(form, "commandListBox");

        static void Menu(ProHunts form, string item) => Ui.Get<ToolStripMenuItem>(form, item).PerformClick();

        static string SoundLine(int pilot, params string[] path) => string.Format(R.Ew(), pilot, R.Ex() + string.Join(R.EX(), path));

        /// <summary>
        /// Returns null when the named player has no wavePlayer, which is how a stopped or released
        /// channel shows up.
        /// </summary>
        static PlaybackState? PlayerState(ProHunts form, string player)
        {
            return Ui.Get<IWavePlayer>(Ui.Get<object>(form, player), "wavePlayer")?.PlaybackState;
        }

        /// <summary>
        /// Flattens the tree depth first, each node before its children, so nodes at any depth can
        /// be found by text.
        /// </summary>
        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>Selects the node and clicks it with the mouse, as a user picks a sound.</summary>
        static void ClickNode(ProHunts form, string text)
        {
            TreeView tree = Ui.Get<TreeView>(form, "treeView1");
            // First throws if no node has this text, so a missing sound fails the test at once.
            TreeNode node = Nodes(tree.Nodes).First(n => n.Text == text);
            tree.SelectedNode = node;
            // The click point lies inside the node, two pixels in and at half its height, so the
            // form treats it as a click on that node.
            Ui.Call(tree, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + node.Bounds.Height / 2, 0));
        }

        /// <summary>
        /// Takes the first control of the type, so dialogs with two controls of that type would
        /// need another lookup.
        /// </summary>
        static T Control<T>(Form form) where T : Control => Ui.AllControls(form).OfType<T>().First();

        /// <summary>
        /// Sets the combo boxes in the order Ui.AllControls finds them, then presses OK. Passing
        /// more indexes than there are boxes throws.
        /// </summary>
        static Action<Form> Pick(params int[] indexes) => f =>
        {
            var boxes = Ui.AllControls(f).OfType<ComboBox>().ToList();
            for (int i = 0; i < indexes.Length; i++)
            {
                boxes[i].SelectedIndex = indexes[i];
            }
            Ok(f);
        };

        /// <summary>
        /// Presses the form's accept button, so the dialog must have one.
        /// </summary>
        static void Ok(Form form) => ((Button)form.AcceptButton).PerformClick();

        /// <summary>
        /// Message boxes are recognized by type name, since their class is not available to the
        /// tests.
        /// </summary>
        static bool IsMessage(Form form) => form.GetType().Name == "MessageBoxForm";

        /// <summary>Types the text into the input box and presses OK; closes message boxes.</summary>
        static Action<Form> Type(string text) => f =>
        {
            if (IsMessage(f))
            {
                f.Close();
                return;
            }
            // The text goes into the first text box of the input form.
            Control<TextBox>(f).Text = text;
            Ok(f);
        };

        /// <summary>Answers Mono's file dialog with the path, and closes message boxes.</summary>
        static void Answer(Form form, string path)
        {
            if (IsMessage(form))
            {
                form.Close();
                return;
            }
            Ui.ChooseFile(form, path);
        }
    }
}
