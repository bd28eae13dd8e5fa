/*
 * Converts a list of sound files on a background worker while a modal progress form shows which
 * file is being worked on. StartConversion attaches one-shot handlers to a shared BackgroundWorker
 * and picks a route for each path by its extension. An MP3 is nibble-swapped into a temporary
 * file, decoded to WAV, swapped again and copied to its .fxp name, while an .fxp is decoded
 * straight to WAV. CurrentFilePath and the Globals progress counters are shared state, written by
 * the worker and read by error messages and the UI.
 */
using NAudio;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using SelsaRa;
using static System.Runtime.CompilerServices.RuntimeHelpers;

namespace AudioConversion
{
	internal class Converter
	{
		public static string CurrentFilePath;
		/// <summary>
		/// One worker and one progress form are created when the class is first used and are shared
		/// by every conversion; SetWorker and SetProgressForm replace them for later calls.
		/// </summary>
		static BackgroundWorker backgroundWorker = new BackgroundWorker();
		static ConverterProgress progressForm = new ConverterProgress();

		public static BackgroundWorker GetWorker()
		{
			return backgroundWorker;
		}

		public static void SetWorker(BackgroundWorker worker)
		{
			backgroundWorker = worker;
		}

		public static ConverterProgress GetProgressForm()
		{
			return progressForm;
		}

		public static void SetProgressForm(ConverterProgress form)
		{
			progressForm = form;
		}

		/// <summary>
		/// Adds its handlers to the shared worker and takes them off again when the work has
		/// completed, so a later call on the same worker runs only its own file list.
		/// </summary>
		public static void StartConversion(List<string> soundList)
		{
			Globals._totalFiles = soundList.Count;
			GetWorker().WorkerReportsProgress = true;
			// Set up the DoWork event handler for the background worker
			BackgroundWorker worker = GetWorker();
			// Runs on a pool thread and handles files one at a time in list order. Decoding errors
			// are caught inside ConvertFxpMP3, so the loop goes on after them; an exception thrown
			// elsewhere ends DoWork and reaches the completed handler as e.Error.
			DoWorkEventHandler doWork = (sender, e) =>
			{
				int count = 0;
				List<string> all_done = new List<string>();
				foreach (string sound in soundList)
				{
					CurrentFilePath = sound;
					Globals._currentFile = count + 1;
					// Progress is reported before the file is converted, using integer division:
					// for 3 files the reports are 33, 66 and 100, so 100 appears while the last
					// file is still in work.
					GetWorker().ReportProgress((((count + 1) * 100) / soundList.Count), sound);
					FileInfo file = new FileInfo(sound);
					if (file.Extension.ToLower().Equals(GPP_STRINGS._MP3_FILE_EXTENSION))
					{

						ConvertMP3Fxp(sound);
					}else 
					if (file.Extension.ToLower().Equals(GPP_STRINGS._FXP_FILE_EXTENSION)){
						ConvertFxpMP3(sound, false, null);
					}
					count++;
				}
				e.Result = all_done;
			};
			worker.DoWork += doWork;

			// Set up the ProgressChanged event handler
			ProgressChangedEventHandler progressChanged = (sender, e) =>
			{
				GetProgressForm().UpdateProgress(e.UserState.ToString(), e.ProgressPercentage);
			};
			worker.ProgressChanged += progressChanged;

			// Set up the RunWorkerCompleted event handler
			RunWorkerCompletedEventHandler completed = null;
			// completed starts as null so that the lambda can refer to itself when it
			// unsubscribes.
			completed = (sender, e) =>
			{
				GetProgressForm().Close();
				worker.DoWork -= doWork;
				worker.ProgressChanged -= progressChanged;
				worker.RunWorkerCompleted -= completed;
			};
			worker.RunWorkerCompleted += completed;

			// Start the background work
			GetWorker().RunWorkerAsync();

			// Show the progress form
			GetProgressForm().ShowDialog();

		}
		/// <summary>
		/// Backs up the MP3, nibble-swaps it into a temporary file and deletes the source.
		/// ConvertFxpMP3 then decodes that temporary file to WAV and passes it to ConvertWavToFxp,
		/// which writes out_file beside the source. A path that does not exist is only logged.
		/// </summary>
		private static void ConvertMP3Fxp(string file)
		{
			if (File.Exists(file))
			{
				FileHelper.BackupFile(file);
				string tempDirectory = FileHelper.CreateTempDirectory();
				String tmp_file;
				// Not my original idea.
				// This sequence is inherited logic describing how to generate an .fxp sound file.
				if (tempDirectory.Equals(null))
				{
					tmp_file = ReplaceExtension(file, GPP_STRINGS._FXP_TMP);
				}
				else
				{
					tmp_file = Path.Combine(tempDirectory, ReplaceExtension(Path.GetFileName(file), GPP_STRINGS._FXP_TMP));
				}
				String out_file = ReplaceExtension(file, GPP_STRINGS._FXP_FILE_EXTENSION);

				// Read file and swap nibbles of each byte
				byte[] readBuffer = new byte[1024];
				byte[] writeBuffer = new byte[1024];
				using (FileStream readStream = File.OpenRead(file))
				{
					int bytesRead;
					while ((bytesRead = readStream.Read(readBuffer, 0, readBuffer.Length)) > 0)
					{
						int i = 0;
						// All 1024 buffer bytes are swapped, but only the first bytesRead are
						// written, so stale bytes in the tail from an earlier chunk never reach
						// the output. For example, 0xAB gives left 0xB0 and right 0x0A and is
						// written as 0xBA.
						foreach (byte b in readBuffer)
						{
							int left = (b << 4) & 0xF0;
							int right = ((b >> 4) & 0xF);
							writeBuffer[i] = (byte)(left | right);
							i++;
						}
						// The file is reopened in append mode for every chunk, so the chunks land
						// in read order after whatever the file already holds.
						using (FileStream writeStream = new FileStream(tmp_file, FileMode.Append))
						{
							writeStream.Write(writeBuffer, 0, bytesRead);
						}
					}
				}

				try
				{
					File.Delete(file);
				}
				catch (Exception) { }

				ConvertFxpMP3(tmp_file, true, out_file);

			}
			else
				Globals.FPLOG.Error(GPP_STRINGS.AC_FILE_NOT_FOUND + file);
		}

		private static void ConvertFxpMP3(string file, bool deleteAfter, string new_file)
		{
			// The decoded sound is WAV data, so it is named with the WAV extension.
			string out_file = ReplaceExtension(file, GPP_STRINGS._WAV_FILE_EXTENSION);
			if (!deleteAfter)
			{
				FileHelper.BackupFile(file);
			}

			try
			{
				using (var reader = new Mp3FileReader(file))
				{
					using (var pcmReader = WaveFormatConversionStream.CreatePcmStream(reader))
					{
						WaveFileWriter.CreateWaveFile(out_file, pcmReader);
					}

					// The && short-circuits, so new_file is only touched when deleteAfter is true;
					// StartConversion passes false with a null new_file.
					if (deleteAfter && !new_file.Equals(null))
					{
						ConvertWavToFxp(out_file, new_file);
					}
				}
			}
			catch (Exception ex)
			{
				Globals.FPLOG.Error(GPP_STRINGS.AC_ERROR_CONVERTING + CurrentFilePath + GPP_STRINGS.AC_REASON_CAUSE_ERROR + ex.Message + GPP_STRINGS.AC_BACKING_UP_FILE + Globals._converterBackup);
				MessageBox.Show(GPP_STRINGS.AC_COULD_FAIL_CONVERT + CurrentFilePath + GPP_STRINGS.AC_NOT_ALLOW_CONVERT + Globals._converterBackup + GPP_STRINGS.AC_EXT_NOT_SUPPORTED, GPP_STRINGS.AC_ERROR_ALERT_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Runs whether or not decoding succeeded, so the input file is removed even after a
			// failed decode; a failed delete is only written to the console.
			try
			{
				// Cleanup old.
				File.Delete(file);
			}
			catch (Exception et)
			{
				Console.WriteLine(GPP_STRINGS.AC_EXCEPTION_DURING_DEL + file + GPP_STRINGS.AC_DEL_REASON + et.Message);
			}
		}

		private static void ConvertWavToFxp(string infile, string outfile)
		{
			// Read file and swap nibbles of each byte
			String fxpFile = ReplaceExtension(infile, GPP_STRINGS._FXP_FILE_EXTENSION);
			byte[] readBuffer = new byte[1024];
			byte[] writeBuffer = new byte[1024];
			using (FileStream readStream = File.OpenRead(infile))
			{
				int bytesRead;
				while ((bytesRead = readStream.Read(readBuffer, 0, readBuffer.Length)) > 0)
				{
					int i = 0;
					foreach (byte b in readBuffer)
					{
						int left = (b << 4) & 0xF0;
						int right = ((b >> 4) & 0xF);
						writeBuffer[i] = (byte)(left | right);
						i++;
					}
					using (FileStream writeStream = new FileStream(fxpFile, FileMode.Append))
					{
						writeStream.Write(writeBuffer, 0, bytesRead);
					}
				}
			}
			try
			{
				// Writable copy to the X360. Remove temps on conversion.
				File.Copy(fxpFile, outfile, true);
				string toCleanup = Path.GetDirectoryName(infile);
				if (Directory.Exists(toCleanup))
				{
					// This deletes the whole folder that holds the intermediate WAV, including
					// fxpFile, after it has been copied to outfile.
					Directory.Delete(toCleanup, true);
				}
			}
			catch (Exception ex)
			{
				Globals.FPLOG.Error(GPP_STRINGS.AC_ERROR_CONVERTING + CurrentFilePath + GPP_STRINGS.AC_REASON_CAUSE_ERROR + ex.Message + GPP_STRINGS.AC_BACKING_UP_FILE + Globals._converterBackup);
			}
		}
		/// <summary>
		/// Cuts at the last dot anywhere in the string and appends newExtension as given, with no
		/// dot added. A string with no dot just gets newExtension appended, and a dot in a folder
		/// name counts when the file name has none.
		/// </summary>
		private static String ReplaceExtension(string input, string newExtension)
		{
			int index = input.LastIndexOf('.');
			if (index == -1)
			{
				return input + newExtension;
			}
			else
			{
				return input.Substring(0, index) + newExtension;
			}
		}

		public TimeSpan GetWavDurationFromPath(string path)
		{
			using (var wavreader = new NAudio.Wave.WaveFileReader(path))
			{
				return wavreader.TotalTime;
			}
		}

		/// <summary>
		/// Returns TimeSpan.Zero after a warning box and a log entry when the bytes cannot be read
		/// as WAV, so the result alone does not tell a failure apart from an empty sound.
		/// </summary>
		public TimeSpan GetWavDurationFromBytes(byte[] data) 
		{
			try
			{
				using (System.IO.MemoryStream ms = new System.IO.MemoryStream(data))
				using (var wavreader = new NAudio.Wave.WaveFileReader(ms))
				{
					return wavreader.TotalTime;
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(GPP_STRINGS.AC_UNSUPPORTED_FMT_ERROR, GPP_STRINGS.AC_UNSUPPORTED_FMT_DESC, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Globals.FPLOG.Error(GPP_STRINGS.AC_UNEXPECTED_ERROR + ex.Message);
				return TimeSpan.Zero;
			}
		}

		public TimeSpan GetMp3DurationFromBytes(byte[] data) 
		{
			try
			{
				using (System.IO.MemoryStream ms = new System.IO.MemoryStream(data))
				using (var mp3Reader = new NAudio.Wave.Mp3FileReader(ms))
				{
					return mp3Reader.TotalTime;
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(GPP_STRINGS.AC_SPEC_FORMAT_ERROR, GPP_STRINGS.AC_UNSUPPORTED_FMT_DESC, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Globals.FPLOG.Error(GPP_STRINGS.AC_SPEC_FORMAT_ERROR2 + ex.Message);
				return TimeSpan.Zero;
			}
		}

		/// <summary>
		/// Whole-file form of the swap in the conversion loops. The byte is promoted to int, so the
		/// shift may go past 255 and the cast keeps the low eight bits: 0xAB gives 0xAB0 | 0x0A =
		/// 0xABA, cast to 0xBA.
		/// </summary>
		public byte[] ReadNibbleSwapped(string fileName)
		{
			byte[] contents = File.ReadAllBytes(fileName);
			byte[] newcontents = new byte[contents.Length];

			for (int i = 0; i < contents.Length; i++)
			{
				newcontents[i] = (byte)((contents[i] << 4) | (contents[i] >> 4));
			}

			return newcontents;
		}
		public byte[] ReadXorDecoded(string fileName, byte key)
		{
			byte[] contents = File.ReadAllBytes(fileName);
			byte[] newcontents = new byte[contents.Length];

			for (int i = 0; i < contents.Length; i++)
			{
				newcontents[i] = (byte)(contents[i] ^ key);
			}

			return newcontents;
		}
	}
}
