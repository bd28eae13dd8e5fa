/*
 * Copies a queue of files one by one on a BackgroundWorker while a modal progress form shows each
 * result. Callers fill the queue with EnqueueOperation and then call StartOperations, which blocks
 * in ShowDialog until the completed handler closes the form. DoWork copies each entry and reports
 * the file name. It stops early when cancellation is pending or when managed memory stays above
 * the threshold after a forced collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SelsaRa;

public class FileCopyManager
{
	private BackgroundWorker backgroundWorker;
	private Queue<FileCopyOperation> fileQueue;
	private ProgressForm progressForm;
	private const int BufferSize = 100;
	/// <summary>
	/// 524288000 bytes is 500 × 1024 × 1024; it is compared with GC.GetTotalMemory, so only the
	/// managed heap counts.
	/// </summary>
	private const long MemoryThreshold = 524288000L; // 500 MB
	private int totalFilesToCopy;

	public FileCopyManager()
	{
		backgroundWorker = new BackgroundWorker
		{
			WorkerReportsProgress = true,
			WorkerSupportsCancellation = true
		};
		backgroundWorker.DoWork += BackgroundWorker_DoWork;
		backgroundWorker.ProgressChanged += BackgroundWorker_ProgressChanged;
		backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
		fileQueue = new Queue<FileCopyOperation>();
		progressForm = new ProgressForm();
	}

	public void EnqueueOperation(string sourcePath, string destPath, string fileName)
	{
		fileQueue.Enqueue(new FileCopyOperation(sourcePath, destPath, fileName));
	}

	public void StartOperations()
	{
		// A call while a run is in progress does nothing, and an empty queue only shows a notice.
		if (!backgroundWorker.IsBusy)
		{
			totalFilesToCopy = fileQueue.Count;
			if (totalFilesToCopy > 0)
			{
				backgroundWorker.RunWorkerAsync();
				progressForm.ShowDialog();
			}
			else
			{
				MessageBox.Show(GPP_STRINGS.CFMN_NO_FILES_TO_COPY, GPP_STRINGS.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}

	private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
	{
		int filesCopied = 0;

		while (fileQueue.Count > 0)
		{
			// Checked before each file, so a cancel takes effect between files and never cuts a
			// copy short.
			if (backgroundWorker.CancellationPending)
			{
				e.Cancel = true;
				break;
			}

			FileCopyOperation operation = fileQueue.Dequeue();
			try
			{
				// Fixed buffer size of 1 MB
				CopyFileWithFixedBuffer(operation.SourcePath, operation.DestPath, 1048576);

				filesCopied++;
				// Float division avoids integer truncation to zero. For example, 3 of 8 files
				// gives 3/8*100 = 37.5, reported as 37; at least 1, as 0 marks a status text.
				int progressPercentage = Math.Max(1, (int)((float)filesCopied / totalFilesToCopy * 100));
				backgroundWorker.ReportProgress(progressPercentage, operation.FileName);
			}
			catch (Exception ex)
			{
				// A failed file does not count in filesCopied, so the bar ends below 100: with one
				// failure among 8 files the highest report is 7/8 × 100 = 87.
				backgroundWorker.ReportProgress(0, $"{GPP_STRINGS.CFM_ERROR_COPYING_FILE}{operation.FileName}{GPP_STRINGS.CFM_ERROR_COPYING_FILE_MID}{ex.Message}");
			}

			// Memory clean-up after each file
			GC.Collect();
			GC.WaitForPendingFinalizers();

			// Check for memory threshold breach
			long memoryUsage = GetMemoryUsage();
			// A full collection has just run, so the measured value is close to live managed data;
			// above the threshold the run is cancelled with a status line and the rest of the
			// queue stays unprocessed.
			if (memoryUsage > MemoryThreshold)
			{
				backgroundWorker.ReportProgress(0, GPP_STRINGS.CFM_EXCEEDED_MEM_LIM);
				e.Cancel = true;
				break;
			}

			Thread.Sleep(100); // Small delay between files
		}
	}

	private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
	{
		var message = e.UserState as string;
		if (message != null)
		{
			// Percentage 0 is the signal for status text. A real progress of 0 cannot occur after
			// a successful copy, because DoWork reports at least 1.
			if (e.ProgressPercentage == 0)
			{
				progressForm.UpdateStatus(message);
			}
			else
			{
				progressForm.UpdateProgress(message, e.ProgressPercentage);
			}
		}
	}

	private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		progressForm.Close();
		progressForm.UpdateStatus(GPP_STRINGS.CFMN_COPY_COMPLETE);

		if (e.Cancelled)
		{
			MessageBox.Show(GPP_STRINGS.CFMN_CANCELLED, GPP_STRINGS.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		else if (e.Error != null)
		{
			MessageBox.Show(GPP_STRINGS.CFMN_ERROR_OCCURRED + e.Error.Message, GPP_STRINGS.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	private void CopyFileWithFixedBuffer(string sourcePath, string destPath, int bufferSize = 1048576)
	{
		// FileMode.Create replaces any existing destination, and FileShare.None keeps others from
		// opening it until the copy ends.
		using (FileStream sourceStream = new FileStream(sourcePath, FileMode.Open, FileAccess.Read, FileShare.Read, bufferSize, FileOptions.Asynchronous))
		using (FileStream destinationStream = new FileStream(destPath, FileMode.Create, FileAccess.Write, FileShare.None, bufferSize, FileOptions.Asynchronous))
		{
			sourceStream.CopyTo(destinationStream, bufferSize);
		}
	}

	private long GetMemoryUsage()
	{
		return GC.GetTotalMemory(false);
	}
}

/// <summary>
/// Immutable record of one queued copy; FileName is the text the progress and error messages show.
/// </summary>
public class FileCopyOperation
{
	public string SourcePath { get; }
	public string DestPath { get; }
	public string FileName { get; }

	public FileCopyOperation(string sourcePath, string destPath, string fileName)
	{
		SourcePath = sourcePath;
		DestPath = destPath;
		FileName = fileName;
	}
}
