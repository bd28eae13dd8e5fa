/*
 * Describes one device folder and scans it for sound files. EnumerateSoundList clears the counters
 * and lists, then runs the recursive ProcessDirectory over each top-level folder, which builds a
 * FileSystemItem tree and fills the counts and path lists. CheckFileCountMax and
 * CheckPrimaryCategories compare those counts with the X360_SPECS limits, so they are only
 * meaningful after a scan. CheckForFxpMp3Files is a separate flat search for .mp3 and .fxp files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SelsaRa;

public class GameCall
{
	private string _deviceId;
	private string _targetDrivePath;
	private string _driveLetter;
	public int TotalTopDirectories;
	public int TotalSubDirectories;
	public int TotalFilesCount;
	private DriveInfo _device;

	/// <summary>
	/// Set by SetSoundListChanged and read by CheckSoundListChange; no method of this class clears
	/// it.
	/// </summary>
	public bool DidSoundListChange = false;

	public string TargetDrivePath
	{
		get { return _targetDrivePath; }
		private set { _targetDrivePath = value; }
	}

	public string DriveLetter
	{
		get { return _driveLetter; }
		set { _driveLetter = value; }
	}

	public void SetSoundListChanged()
	{
		this.DidSoundListChange = true;
	}

	public bool CheckSoundListChange()
	{
		return DidSoundListChange;
	}

	/// <summary>
	/// TotalFreeSpace is a long byte count; as a float it keeps only about seven significant
	/// digits.
	/// </summary>
	public float GetAvailableDiskSpace()
	{
		return _device.TotalFreeSpace;
	}

	public string GetDeviceId()
	{
		return _deviceId;
	}

	public void SetDeviceId(string id)
	{
		_deviceId = id;
	}

	/// <summary>
	/// FullSoundList holds bare file names in the same order as the full paths in SoundFiles;
	/// ProcessDirectory brings it to the same length after each folder.
	/// </summary>
	public List<string> FullSoundList = new List<string>();

	public List<string> TopDirs = new List<string>();
	public List<string> SubDirs = new List<string>();
	public List<string> SoundFiles = new List<string>();

	public Dictionary<string, int> OverallDirStructure = new Dictionary<string, int>();

	public GameCall(string targetDrivePath, DriveInfo di)
	{
		TargetDrivePath = Path.Combine(targetDrivePath);
		_device = di;
	}

	/// <summary>
	/// A count equal to one of these limits passes; only a higher count produces a note.
	/// </summary>
	public struct X360_SPECS
	{
		public int MaxFiles() { return 2500; }
		public int MaxPrimaryCategories() { return 100; }
		public int MaxSubCategories() { return 100; }
		public int MaxFoxpilotFiles() { return 500; }
	}

	public IEnumerable<string> CheckForFxpMp3Files()
	{
		var allowedExtensions = new[] { GPP_STRINGS._MP3_FILE_EXTENSION, GPP_STRINGS._FXP_FILE_EXTENSION };

		string[] excludedFolders = new string[]
		{
			GPP_STRINGS.SYSTEM_VOLUME_INFO_NAME, // Exclude folders containing "System Volume Information"
            GPP_STRINGS.TRASH_1_NAME         // Exclude folders containing "$RECYCLE.BIN"
        };

		List<string> allFiles = new List<string>();

		// An error while enumerating the folders themselves ends the whole walk in the outer
		// catches, and the files collected up to then are still returned.
		try
		{
			// Only folders below TargetDrivePath are visited, so files lying directly in it are
			// not collected. Excluded names are matched as substrings of the whole path, which
			// also skips everything below an excluded folder.
			foreach (var directory in Directory.EnumerateDirectories(TargetDrivePath, GPP_STRINGS.ALL_DIRECTORIES_WILDCARD, SearchOption.AllDirectories))
			{
				// Skip folders that contain any of the excluded keywords
				if (excludedFolders.Any(excluded => directory.Contains(excluded)))
				{
					continue; // Skip this folder
				}

				// AddRange forces the lazy file enumeration inside this try, so its errors land in
				// the catches below and only this folder is skipped.
				try
				{
					// Collect files in this directory
					allFiles.AddRange(Directory.EnumerateFiles(directory)
											   .Where(f => allowedExtensions.Contains(Path.GetExtension(f).ToLowerInvariant())));
				}
				catch (UnauthorizedAccessException)
				{
					// Log and skip inaccessible directories
					Globals.FPLOG.Error(GPP_STRINGS.GC_ACCESS_DENIED + directory);
				}
				catch (PathTooLongException)
				{
					// Log and skip paths that are too long
					Globals.FPLOG.Error(GPP_STRINGS.GC_PATH_END_EXCEPTION + directory);
				}
				catch (DirectoryNotFoundException)
				{
					// Log and skip if a directory is not found
					Globals.FPLOG.Error(GPP_STRINGS.GC_DIRNOTFOUND + directory);
				}
				catch (IOException ioEx)
				{
					// Log any other I/O errors
					Globals.FPLOG.Error(GPP_STRINGS.GC_IOEX + ioEx.Message);
				}
			}
		}

		// Catch any access-related issues
		catch (UnauthorizedAccessException ex)
		{
			Globals.FPLOG.Error(GPP_STRINGS.GC_UNAUTH + ex.Message);
		}

		// Catch cases where file paths might be too long
		catch (PathTooLongException ex)
		{
			Globals.FPLOG.Error(GPP_STRINGS.GC_PATH_INFO + ex.Message);
		}

		// Catch cases where directories are not found
		catch (DirectoryNotFoundException ex)
		{
			Globals.FPLOG.Error(GPP_STRINGS.GC_DIRECTORYNOTFOUND + ex.Message);
		}

		// Catch other IO exceptions
		catch (IOException ex)
		{
			Globals.FPLOG.Error(GPP_STRINGS.GC_GENERAL_IOEX + ex.Message);
		}
		return allFiles;
	}


	public List<FileSystemItem> EnumerateSoundList()
	{
		// Reset counters and collections
		TotalFilesCount = 0;
		TotalSubDirectories = 0;
		TotalTopDirectories = 0;
		OverallDirStructure.Clear();
		TopDirs.Clear();
		SubDirs.Clear();
		FullSoundList.Clear();
		SoundFiles.Clear();

		List<FileSystemItem> directoryStructure = new List<FileSystemItem>();

		// Define allowed extensions for sound files and folders to exclude
		string[] allowedExtensions = new[] { GPP_STRINGS._M4A, GPP_STRINGS._MP3_FILE_EXTENSION, GPP_STRINGS._WAV, GPP_STRINGS._OGG, GPP_STRINGS._FXP_FILE_EXTENSION };
		string[] excludedFolders = new[] { GPP_STRINGS.SYSTEM_VOLUME_INFO_NAME, GPP_STRINGS.TRASH_1_NAME };
		// A missing target folder is logged and then created; if creating it fails, GetDirectories
		// below throws too and an empty list is returned after logging.
		if (!Directory.Exists(TargetDrivePath))
		{
			Globals.FPLOG.Error(GPP_STRINGS.GC_TGTDEVICEPATH + TargetDrivePath);
			try
			{
				Directory.CreateDirectory(TargetDrivePath);
				Console.WriteLine(GPP_STRINGS.GC_CREATEDFXDIR + TargetDrivePath);
			}
			catch (Exception ex)
			{
				Globals.FPLOG.Error(GPP_STRINGS.GC_EXCEPTIONDIRCH + ex.Message);
			}
		}

		try
		{
			foreach (var directory in Directory.GetDirectories(TargetDrivePath).OrderBy(dir => dir)) // Order top level folders
			{
				// Top-level folders are excluded when their path ends with an excluded name,
				// ignoring case. Files directly in TargetDrivePath are not listed, and a failure
				// partway keeps the items already added.
				if (!excludedFolders.Any(excluded => directory.EndsWith(excluded, StringComparison.OrdinalIgnoreCase)))
				{
					directoryStructure.Add(ProcessDirectory(directory, allowedExtensions));
				}
			}
		}

		catch (Exception ex)
		{
			Globals.FPLOG.Error(GPP_STRINGS.GC_ERROR + ex.Message);
		}

		return directoryStructure;
	}

	/// <summary>
	/// Walks sorted subfolders first, then the folder's own files with an allowed extension.
	/// Example: top folder A holding a.mp3 and subfolder x holding b.mp3 gives TotalTopDirectories
	/// 1, TotalSubDirectories 1, OverallDirStructure["A"] = 1 and SoundFiles [x\b.mp3, A\a.mp3].
	/// </summary>
	private FileSystemItem ProcessDirectory(string directoryPath, string[] allowedExtensions)
	{
		string directoryName = Path.GetFileName(directoryPath);
		FileSystemItem directoryItem = new FileSystemItem(directoryName, isDirectory: true);

		// Top level means the parent path string equals TargetDrivePath exactly; only those
		// folders get a key in OverallDirStructure.
		if (Directory.GetParent(directoryPath).ToString() == TargetDrivePath)
		{
			TopDirs.Add(directoryPath.ToString());
			TotalTopDirectories++;
			if (!OverallDirStructure.ContainsKey(directoryName))
			{
				OverallDirStructure.Add(directoryName, 0);
			}
		}

		// Process subdirectories
		foreach (var subDirectory in Directory.GetDirectories(directoryPath).OrderBy(f => f)) // Order subdirectories
		{
			// Counts every folder below top level, at any depth.
			TotalSubDirectories++;
			directoryItem.Children.Add(ProcessDirectory(subDirectory, allowedExtensions));
			// The key is the bare folder name of a top folder; the subfolders of deeper folders
			// are not counted there.
			if (TopDirs.Contains(directoryPath))
			{
				OverallDirStructure[directoryName]++;
			}
		}

		// Process files
		foreach (var file in Directory.GetFiles(directoryPath).OrderBy(f => f)) // Order files
		{
			if (allowedExtensions.Contains(Path.GetExtension(file).ToLower()))
			{
				directoryItem.Children.Add(new FileSystemItem(Path.GetFileName(file), isDirectory: false));
				SoundFiles.Add(Path.GetFullPath(file).ToString());
				TotalFilesCount++;
			}
		}

		// Add the names of the files not yet listed (subfolders have listed their own)
		foreach (var filePath in SoundFiles.Skip(FullSoundList.Count))
		{
			FullSoundList.Add(Path.GetFileName(filePath));
		}

		return directoryItem;
	}
	public class FileSystemItem
	{
		public string Name { get; set; }
		public bool IsDirectory { get; set; }
		public List<FileSystemItem> Children { get; set; }

		public FileSystemItem(string name, bool isDirectory)
		{
			Name = name;
			IsDirectory = isDirectory;
			Children = new List<FileSystemItem>();
		}
	}

	public string CheckFileCountMax()
	{
		var specs = new GameCall.X360_SPECS();
		if (TotalFilesCount > specs.MaxFiles())
		{
			Console.WriteLine(GPP_STRINGS.GC_SELECTION_EXCEEDS);
			return string.Format(GPP_STRINGS.GC_FILE_COUNT_NOTE, TotalFilesCount, specs.MaxFiles());
		}
		return null;
	}

	public string CheckPrimaryCategories()
	{
		var specs = new GameCall.X360_SPECS();
		if (TotalTopDirectories > specs.MaxPrimaryCategories())
		{
			// Here the format receives the limit first and the count second, the reverse of
			// CheckFileCountMax.
			return string.Format(GPP_STRINGS.GC_MAXCAT_SELECTION_RULES,
				specs.MaxPrimaryCategories(),
				TotalTopDirectories);
		}
		return null;
	}

	public void DeleteOrderedList()
	{
		// Both paths are built from TargetDrivePath's parent plus the device folder name. When
		// DeviceMonitor creates the GameCall, TargetDrivePath is that same drive root and folder,
		// so the files are looked for inside TargetDrivePath.
		string orderJSON = Path.Combine(Directory.GetParent(TargetDrivePath).FullName, GPP_STRINGS.CFM_FOXPILOT_FOLDER_NAME(), GPP_STRINGS.GC_ORDERFILENAME);
		string orderTXT = Path.Combine(Directory.GetParent(TargetDrivePath).FullName, GPP_STRINGS.CFM_FOXPILOT_FOLDER_NAME(), GPP_STRINGS.GC_ORDERFILENAMETXT);

		if (File.Exists(orderJSON))
		{
			try
			{
				File.Delete(orderJSON);
			}
			catch (Exception ex)
			{
				Console.WriteLine(GPP_STRINGS.GC_EXCEPTION_DELETE + ex.Message);
			}
		}

		// A failing delete does not stop the other one. Only a missing text file gets a console
		// line; a missing JSON file passes silently.
		if (File.Exists(orderTXT))
		{
			try
			{
				File.Delete(orderTXT);
			}
			catch (Exception ex)
			{
				Console.WriteLine(GPP_STRINGS.GC_EXCEPTION_DELETE + ex.Message);
			}
		}
		else
		{
			Console.WriteLine(GPP_STRINGS.GC_NO_FILES + orderTXT);
		}
	}
	public int GetTotalFoxpilotFiles()
	{
		// Counts files directly inside a folder beside TargetDrivePath; GetFiles without a
		// SearchOption does not look into subfolders.
		string folderPath = Path.Combine(Directory.GetParent(TargetDrivePath).FullName, GPP_STRINGS.FP_FOXPILOT_FILES_FOLDER_NAME);

		// Check if the folder exists
		if (!Directory.Exists(folderPath))
		{
			return 0; // Return 0 if the folder does not exist
		}

		// Get all files in the folder
		string[] foxpilotFiles = Directory.GetFiles(folderPath, GPP_STRINGS.ALL_FILES_WILDCARD);

		// Return the file count
		return foxpilotFiles.Length;
	}
}
