/*
 * Drives the main window through the Ui helpers inside Ui.OnUiThread. Each test clicks buttons by
 * control name and answers every dialog that appears through Ui.With. It then checks labels,
 * captured messages or files. The connection tests wait on the monitor. The other tests bypass it
 * by handing Main a GameCall for a fresh folder from Ui.NewDevice.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using AudioConversion;
using SelsaRa.Views;
using Xunit;

namespace SelsaRa.Tests
{
    /// <summary>
    /// The jobs started from the main window. One FormMain serves them all, as in the program; its
    /// device monitor watches the stand-in device that stubs/run.sh mounts at /media/X360.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Static so every test reuses the same window; created on first use by Main.
        /// </summary>
        private static FormMain main;

        private static FormMain Main
        {
            get
            {
                if (main == null)
                {
                    main = new FormMain();
                    // Show raises Shown, which is where FormMain starts its device monitor.
                    main.Show();
                }
                return main;
            }
        }

        private static string Status => Ui.Get<Label>(Main, "LStatus").Text;
        /// <summary>
        /// FormMain enables and disables its device buttons together, so btnPlaylist alone tells
        /// whether a device is connected.
        /// </summary>
        private static bool Connected => Ui.Get<Button>(Main, "btnPlaylist").Enabled;

        [Fact]
        public void StartFindsTheMountedDevice() => Ui.OnUiThread(() =>
        {
            Assert.True(Ui.WaitFor(() => Connected));
            // The expected status puts the mount path after each of the two GPP_STRINGS parts.
            Assert.Equal(GPP_STRINGS.DVM_FOUND_DEVICE_LABEL() + "/media/X360" + GPP_STRINGS.DVM_DEVICE_ON_LETTER() + "/media/X360", Status);
            Assert.StartsWith("Sound files: ", Ui.Get<Label>(Main, "LDeviceInfo").Text);
        });

        [Fact]
        public void UnmountDisconnectsAndMountConnectsAgain() => Ui.OnUiThread(() =>
        {
            string device = Path.Combine(Ui.Repo, "stubs", "device.sh");
            Assert.True(Ui.WaitFor(() => Connected));
            // The finally block mounts again even when an assertion fails, so later tests still
            // find the device connected.
            Ui.Run("bash", device + " unmount");
            try
            {
                Assert.True(Ui.WaitFor(() => !Connected));
                Assert.Equal(GPP_STRINGS.DVM_DISCONNECTED, Status);
                Assert.False(Ui.Get<Button>(Main, "btnConvert").Enabled);
            }
            finally
            {
                Ui.Run("bash", device + " mount");
            }
            Assert.True(Ui.WaitFor(() => Connected));
        });

        [Fact]
        public void DeviceOverItsLimitsIsReported() => Ui.OnUiThread(() =>
        {
            // A fresh device has three top folders (Coyote, Crow, Rabbit) and six sounds, as the
            // saved tree in the playlist tests shows. Adding 98 folders gives 101 categories
            // against the limit of 100. Adding 2500 empty .wav files gives 2506 files against
            // 2500.
            string root = Ui.NewDevice();
            for (int i = 0; i < 98; i++)
            {
                Directory.CreateDirectory(Path.Combine(root, "sounds", "Category " + i));
            }
            for (int i = 0; i < 2500; i++)
            {
                File.WriteAllBytes(Path.Combine(root, "sounds", "Category 0", i + ".wav"), new byte[0]);
            }
            GameCall gameCall = Ui.GameCallFor(root);

            // Called directly, not through the monitor, so ShowDeviceInfo has run and the label
            // can be read on the next line.
            Main.SetGameCall(gameCall);

            string info = Ui.Get<Label>(Main, "LDeviceInfo").Text;
            Assert.Contains(string.Format(GPP_STRINGS.GC_FILE_COUNT_NOTE, 2506, 2500), info);
            Assert.Contains(string.Format(GPP_STRINGS.GC_MAXCAT_SELECTION_RULES, 100, 101), info);
            Assert.Contains("Files in the device folder: 2 of 500", info);
            Assert.Contains("Free space: ", info);
        });

        [Fact]
        public void ConvertTurnsDeviceMp3IntoFxpAndKeepsTheOriginal() => Ui.OnUiThread(() =>
        {
            string root = Ui.NewDevice();
            foreach (string fxp in Directory.GetFiles(Path.Combine(root, "sounds"), "*.fxp", SearchOption.AllDirectories))
            {
                File.Delete(fxp);
            }
            Main.SetGameCall(Ui.GameCallFor(root));
            string crow = Path.Combine(root, "sounds", "Crow", "Crow Fight");

            // Presses Convert on the prompt, lets the progress dialog run and closes any other
            // window, such as the information box.
            Ui.With(form =>
            {
                if (form is TwoButtonPrompt)
                {
                    Ui.Press(form, "Convert");
                }
                else if (!(form is ConverterProgress))
                {
                    form.Close();
                }
            }, () => Ui.Click(Main, "btnConvert"));

            // The MP3 is gone. Its .fxp reads back, nibble-swapped, as a WAV starting with "RIFF"
            // and longer than 0.3 s. The Coyote MP3 was converted too, and the original was kept
            // in the converter backup folder.
            Assert.False(File.Exists(crow + ".mp3"));
            byte[] wav = new Converter().ReadNibbleSwapped(crow + ".fxp");
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(wav, 0, 4));
            Assert.True(new Converter().GetWavDurationFromBytes(wav) > TimeSpan.FromSeconds(0.3));
            Assert.True(File.Exists(Path.Combine(root, "sounds", "Coyote", "Howls", "Lone Howl.fxp")));
            Assert.True(File.Exists(Globals._converterBackup + "Crow Fight.mp3"));
        });

        [Fact]
        public void CopyPutsChosenFilesIntoTheSoundFolder() => Ui.OnUiThread(() =>
        {
            string root = Ui.NewDevice();
            Main.SetGameCall(Ui.GameCallFor(root));
            string source = Path.Combine(root, "soundsdb");

            // ChooseFile answers the open-file dialog with the one chosen file.
            Ui.With(form => Ui.ChooseFile(form, Path.Combine(source, "Crow.cat")), () => Ui.Click(Main, "btnCopy"));

            Assert.Equal(File.ReadAllText(Path.Combine(source, "Crow.cat")), File.ReadAllText(Path.Combine(root, "sounds", "Crow.cat")));

            Ui.Shown.Clear();
            // Closing the dialog cancels it, yet the handler still starts the empty queue; its
            // message is captured in Ui.Shown.
            Ui.With(form => form.Close(), () => Ui.Click(Main, "btnCopy"));
            Assert.Contains(Ui.Shown, s => s.EndsWith(GPP_STRINGS.CFMN_NO_FILES_TO_COPY));
        });

        [Fact]
        public void SoundPacksSignInListAndDownload() => Ui.OnUiThread(() =>
        {
            // A new user name each run. The input handler types it into both prompts, so it serves
            // as the user name and the password.
            string user = "user" + Guid.NewGuid().ToString("N");
            Ui.Shown.Clear();
            Ui.With(form =>
            {
                if (form is CustomInputBox)
                {
                    Ui.AllControls(form).OfType<TextBox>().First().Text = user;
                    Ui.Press(form, Language.EX_OK_BUTTON);
                }
                else
                {
                    form.Close();
                }
            }, () =>
            {
                Ui.Click(Main, "btnSoundPacks");
                // A new user has no packs, which shows the "no sound packs" message; by then the
                // sign-in has succeeded and stored the credentials.
                Assert.True(Ui.WaitFor(() => Ui.Shown.Any(s => s.Contains("no sound packs"))));
            });
            Assert.Equal(user, SelsaRa.Services.CredentialManager.ReadCredentials("SelsaRa.SoundPacks").Item1);

            // The second click signs in with the stored credentials, so no input box appears, and
            // lists the one purchased pack.
            Ui.Purchase(user, "pack-7");
            ListBox packs = Ui.Get<ListBox>(Main, "lbSoundPacks");
            Ui.Click(Main, "btnSoundPacks");
            Assert.True(Ui.WaitFor(() => packs.Items.Count == 1));
            Assert.StartsWith("pack-7", packs.Items[0].ToString());

            string saved = Path.Combine(Path.GetTempPath(), user + ".zip");
            Ui.With(form => Ui.ChooseFile(form, saved), () =>
            {
                Ui.Click(Main, "btnDownloadPack");
                Assert.True(Ui.WaitFor(() => File.Exists(saved) && new FileInfo(saved).Length > 0));
            });
            // A ZIP file starts with the bytes "PK", so 'P' first shows a pack archive was
            // written.
            Assert.Equal((byte)'P', File.ReadAllBytes(saved)[0]);
        });
    }
}
