/*
 * Each fact starts from a new device folder or a unique name, drives one service directly, and
 * checks the files, counts or messages it leaves in Ui.Shown. Calls that pop a message box run
 * inside Ui.With with a handler that closes it, so the fact is not blocked. A static setting that
 * a fact changes is put back in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using AudioConversion;
using SelsaRa.Services;
using Xunit;

namespace SelsaRa.Tests
{
    /// <summary>
    /// The rules and error paths that the jobs rest on: the device scan, the converter, the backup
    /// of converted files, the copy queue, the reference resolver, the web API and the credentials.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ScanCountsSoundsAndSkipsWhatItShould() => Ui.OnUiThread(() =>
        {
            string root = Ui.NewDevice();
            string sounds = Path.Combine(root, "sounds");
            // A file inside the system folder, a text file in a category and a loose sound at the
            // sounds root must all stay out of the tree.
            Directory.CreateDirectory(Path.Combine(sounds, GPP_STRINGS.SYSTEM_VOLUME_INFO_NAME));
            File.WriteAllText(Path.Combine(sounds, GPP_STRINGS.SYSTEM_VOLUME_INFO_NAME, "x.wav"), "");
            File.WriteAllText(Path.Combine(sounds, "Crow", "notes.txt"), "");
            File.WriteAllText(Path.Combine(sounds, "Loose.mp3"), "");
            GameCall gameCall = Ui.GameCallFor(root);

            List<GameCall.FileSystemItem> tree = gameCall.EnumerateSoundList();

            // Only the category folders become top-level items, so Loose.mp3 is not among them.
            Assert.Equal(new[] { "Coyote", "Crow", "Rabbit" }, tree.Select(item => item.Name));
            Assert.Equal(6, gameCall.TotalFilesCount);
            Assert.Equal(3, gameCall.TotalTopDirectories);
            Assert.Equal(1, gameCall.TotalSubDirectories);
            Assert.Null(gameCall.CheckFileCountMax());
            Assert.Null(gameCall.CheckPrimaryCategories());
            // .fxp and .mp3 files are found at any depth, including under Coyote\Howls. The names
            // are sorted here because the method's own order is not asserted.
            Assert.Equal(new[] { "Coyote Pup.fxp", "Crow Fight.mp3", "Lone Howl.mp3", "Rabbit Distress.fxp" },
                gameCall.CheckForFxpMp3Files().Select(Path.GetFileName).OrderBy(name => name));
            Assert.Equal(gameCall.SoundFiles.Select(Path.GetFileName), gameCall.FullSoundList);

            // An empty nested folder adds neither a category nor a file to a fresh scan.
            Directory.CreateDirectory(Path.Combine(sounds, "Coyote", "Howls", "Night"));
            Assert.Equal(3, gameCall.EnumerateSoundList().Count);
            Assert.Equal(6, gameCall.TotalFilesCount);

            // A sounds path that does not exist gives an empty tree, and the scan creates that
            // folder.
            string missing = Path.Combine(root, "new", "sounds");
            Assert.Empty(new GameCall(missing, new DriveInfo("/")).EnumerateSoundList());
            Assert.True(Directory.Exists(missing));
        });

        [Fact]
        public void ChangedSoundListDeletesTheOrderFiles() => Ui.OnUiThread(() =>
        {
            string root = Ui.NewDevice();
            string order = Path.Combine(root, "sounds", GPP_STRINGS.GC_ORDERFILENAME);
            string orderText = Path.Combine(root, "sounds", GPP_STRINGS.GC_ORDERFILENAMETXT);
            File.WriteAllText(order, "{}");
            File.WriteAllText(orderText, "");
            string playlist = Path.Combine(root, "sounds", ResourceHelper.GetHashedString("Playlist"));
            File.WriteAllText(playlist, "Crow");
            GameCall gameCall = Ui.GameCallFor(root);
            Assert.False(gameCall.CheckSoundListChange());

            gameCall.DeleteOrderedList();

            Assert.False(File.Exists(order));
            Assert.False(File.Exists(orderText));
            // DeleteOrderedList removes only the two order files, and the hashed playlist file
            // beside them stays.
            Assert.True(File.Exists(playlist));
        });

        [Fact]
        public void ConverterReadsEncodedFilesAndReportsWhatItCannotConvert() => Ui.OnUiThread(() =>
        {
            string root = Ui.NewDevice();
            var converter = new Converter();
            string file = Path.Combine(root, "data.bin");
            // The nibble swap turns 0x3A into 0xA3. The XOR with 0x94 turns 0x3A into 0xAE, and it
            // turns the key byte 0x94 itself into 0x00.
            File.WriteAllBytes(file, new byte[] { 0x3A, 0x00, 0xFF, 0x94 });
            Assert.Equal(new byte[] { 0xA3, 0x00, 0xFF, 0x49 }, converter.ReadNibbleSwapped(file));
            Assert.Equal(new byte[] { 0xAE, 0x94, 0x6B, 0x00 }, converter.ReadXorDecoded(file, 0x94));

            Ui.Shown.Clear();
            // A hundred zero bytes hold no readable MP3 data, so the duration is zero and a format
            // error is shown.
            Ui.With(form => form.Close(), () => Assert.Equal(TimeSpan.Zero, converter.GetMp3DurationFromBytes(new byte[100])));
            Assert.Contains(Ui.Shown, s => s.Contains(GPP_STRINGS.AC_SPEC_FORMAT_ERROR));

            string fxp = Path.Combine(root, "sounds", "Rabbit", "Rabbit Distress.fxp");
            Converter.CurrentFilePath = fxp;
            // The private ConvertFxpMP3 is called by name. The seeded Rabbit file cannot be
            // converted, so it is copied to the backup folder, removed from the device, and named
            // in the error.
            Ui.With(form => form.Close(), () => Ui.Call(typeof(Converter), "ConvertFxpMP3", fxp, false, null));
            Assert.Contains(Ui.Shown, s => s.Contains(GPP_STRINGS.AC_COULD_FAIL_CONVERT + fxp));
            Assert.True(File.Exists(Globals._converterBackup + "Rabbit Distress.fxp"));
            Assert.False(File.Exists(fxp));

            // An FXP holding MP3 data is decoded to WAV, named as WAV.
            string mp3 = Path.Combine(root, "sounds", "Crow", "Crow Fight.mp3");
            string decodable = Path.Combine(root, "sounds", "Crow", "Fight.fxp");
            // Nibble swapping is its own inverse, so this writes the MP3 in the form that
            // ReadNibbleSwapped reads back as MP3.
            File.WriteAllBytes(decodable, converter.ReadNibbleSwapped(mp3));
            Ui.Call(typeof(Converter), "ConvertFxpMP3", decodable, false, null);
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Path.ChangeExtension(decodable, ".wav")), 0, 4));
            Assert.False(File.Exists(Path.ChangeExtension(decodable, ".mp3")));

            // A second conversion on the same worker converts only its own list.
            byte[] original = File.ReadAllBytes(mp3);
            Converter.SetWorker(new System.ComponentModel.BackgroundWorker());
            Converter.StartConversion(new List<string> { mp3 });
            // The original bytes are written back at the same path. The checks below then show
            // that the second run, which reuses the worker, left this file alone.
            File.WriteAllBytes(mp3, original);
            Converter.StartConversion(new List<string> { Path.Combine(root, "sounds", "Coyote", "Howls", "Lone Howl.mp3") });
            Assert.True(File.Exists(mp3));
            Assert.True(File.Exists(Path.Combine(root, "sounds", "Coyote", "Howls", "Lone Howl.fxp")));
        });

        [Fact]
        public void BackupOfAClashingNameGetsATimestamp() => Ui.OnUiThread(() =>
        {
            // The unique name keeps copies left in the shared backup folder by earlier runs from
            // clashing.
            string file = Path.Combine(Ui.NewDevice(), "clash-" + Guid.NewGuid().ToString("N") + ".mp3");
            File.WriteAllText(file, "one");
            FileHelper.BackupFile(file);
            File.WriteAllText(file, "two");
            FileHelper.BackupFile(file);

            // The first backup keeps the plain name. The second finds that name taken, and its
            // copy's name starts with digits.
            Assert.Equal("one", File.ReadAllText(Globals._converterBackup + Path.GetFileName(file)));
            string stamped = Directory.GetFiles(Globals._converterBackup, "*" + Path.GetFileName(file)).Single(f => Path.GetFileName(f) != Path.GetFileName(file));
            Assert.Equal("two", File.ReadAllText(stamped));
            Assert.Matches(@"^\d+", Path.GetFileName(stamped));
        });

        [Fact]
        public void CopyQueueGoesOnAfterAFailedFile() => Ui.OnUiThread(() =>
        {
            string root = Ui.NewDevice();
            var manager = new FileCopyManager();
            // The first source does not exist, and the queue must still carry out the second copy.
            manager.EnqueueOperation(Path.Combine(root, "missing.wav"), Path.Combine(root, "sounds", "missing.wav"), "missing.wav");
            manager.EnqueueOperation(Path.Combine(root, "sounds.db"), Path.Combine(root, "sounds", "copy.db"), "copy.db");

            manager.StartOperations();

            Assert.False(File.Exists(Path.Combine(root, "sounds", "missing.wav")));
            Assert.Equal(File.ReadAllText(Path.Combine(root, "sounds.db")), File.ReadAllText(Path.Combine(root, "sounds", "copy.db")));
        });

        [Fact]
        public void ResolverMapsMissingLibrariesToFilesFoundUnderTheBase() => Ui.OnUiThread(() =>
        {
            // The base ends in a separator, so an unmatched library's key is the base joined
            // directly to its path.
            string root = Ui.NewDevice() + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(root, "libs"));
            File.WriteAllText(Path.Combine(root, "libs", "core.dll"), "");
            File.WriteAllText(Path.Combine(root, "libs", "tool3.dll"), "");
            string project = Path.Combine(root, "project.txt");
            // Only PROCEDURE CLASSLIB lines are read. The OTHER LINE entry adds no key, which
            // keeps the count at 3.
            File.WriteAllLines(project, new[]
            {
                @"PROCEDURE CLASSLIB=..\old\core.dll",
                @"PROCEDURE CLASSLIB=..\old\gone2.dll",
                @"PROCEDURE CLASSLIB=..\old\tool2.dll",
                @"OTHER LINE=..\old\core.dll"
            });

            Dictionary<string, string> resolved = new ReferenceResolver(project, root, root).GetResolvedFiles();

            Assert.Equal(3, resolved.Count);
            // Keys drop the leading ..\ and a found file is given relative to the base with
            // forward slashes. tool2.dll has no exact match, so it resolves to tool3.dll, whose
            // name differs only in its number.
            Assert.Equal("libs/core.dll", resolved[@"old\core.dll"]);
            Assert.Equal("libs/tool3.dll", resolved[@"old\tool2.dll"]);
            Assert.Equal("OJgu", resolved[root + @"old\gone2.dll"]);
            // With no project path the resolver returns null, not an empty map.
            Assert.Null(new ReferenceResolver(null, root, root).GetResolvedFiles());
        });

        [Fact]
        public void ApiRefusesWhatTheUserHasNotBought() => Ui.OnUiThread(() =>
        {
            var api = new API();
            LoginResponse refused = Ui.Await(api.LoginAsync("someone", ""));
            Assert.Null(refused.ApiKey);
            Assert.NotNull(refused.Errors);

            string user = "buyer" + Guid.NewGuid().ToString("N");
            api.SetApiKey(Ui.Await(api.LoginAsync(user, "secret")).ApiKey);
            Assert.Empty(Ui.Await(api.GetSoundPackCollectionAsync()).Data.SoundpacksCollection);

            string saved = Path.Combine(Path.GetTempPath(), user + ".zip");
            Ui.Shown.Clear();
            // A pack not yet bought is refused with a 403 shown next to the generic error text,
            // and no file is written.
            Ui.With(form => form.Close(), () => Ui.Await(Download(api, saved, "pack-9")));
            Assert.Contains(Ui.Shown, s => s.Contains(ResourceText.Resources2.GetError1()) && s.Contains("403"));
            Assert.False(File.Exists(saved));

            // After the purchase the collection lists that one pack with a count of 1. The
            // download then writes a file starting with 'P', as a ZIP archive does.
            Ui.Purchase(user, "pack-9");
            CollectionResponse collection = Ui.Await(api.GetSoundPackCollectionAsync());
            Assert.Equal("pack-9", collection.Data.SoundpacksCollection.Single().DlcId);
            Assert.Equal(1, collection.Meta.SoundPackCount);
            Ui.Await(Download(api, saved, "pack-9"));
            Assert.Equal((byte)'P', File.ReadAllBytes(saved)[0]);

            api.SetApiKey("not-a-key");
            Assert.NotNull(Ui.Await(api.GetSoundPackCollectionAsync()).Errors);
        });

        [Fact]
        public void DownloadFromAServiceThatDoesNotAnswerShowsItsError() => Ui.OnUiThread(() =>
        {
            // The listener accepts connections but never answers, so the download can end only
            // when the client times out.
            var silent = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            silent.Start();
            // DLCURL is private and static, so it is swapped by reflection and restored in
            // finally, which keeps later facts off this port.
            var dlcUrl = typeof(API).GetField("DLCURL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            object service = dlcUrl.GetValue(null);
            try
            {
                dlcUrl.SetValue(null, "http://127.0.0.1:" + ((System.Net.IPEndPoint)silent.LocalEndpoint).Port + "/");
                Ui.Shown.Clear();
                var download = Download(new API(), Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip"), "pack-1");
                Ui.With(form => form.Close(), () => Ui.WaitFor(() => download.IsCompleted, 110000));
                // A true Result means DownloadFileAsync returned without throwing and reported the
                // failure as a message instead.
                Assert.True(download.Result);
                Assert.Contains(Ui.Shown, s => s.Contains(ResourceText.Resources2.GetError1()));
            }
            finally
            {
                dlcUrl.SetValue(null, service);
                silent.Stop();
            }
        });

        /// <summary>
        /// Wraps DownloadFileAsync in a Task&lt;bool&gt; so callers can await it through Ui.Await
        /// or poll IsCompleted. A true result only means the call did not throw.
        /// </summary>
        private static async System.Threading.Tasks.Task<bool> Download(API api, string path, string id)
        {
            await api.DownloadFileAsync(path, id);
            return true;
        }

        [Fact]
        public void CredentialsAreSavedReadAndDeleted() => Ui.OnUiThread(() =>
        {
            // The unique target keeps entries left by other runs from being read or deleted.
            string target = "SelsaRa.Test." + Guid.NewGuid().ToString("N");
            Assert.Null(CredentialManager.ReadCredentials(target));
            // A target that was never saved reads as null and deletes as false, without throwing.
            Assert.False(CredentialManager.DeleteCredentials(target));

            CredentialManager.SaveCredentials(target, "anna", "pässwörd");
            Tuple<string, string> read = CredentialManager.ReadCredentials(target);
            Assert.Equal("anna", read.Item1);
            Assert.Equal("pässwörd", read.Item2);

            Assert.True(CredentialManager.DeleteCredentials(target));
            Assert.Null(CredentialManager.ReadCredentials(target));
        });
    }
}
