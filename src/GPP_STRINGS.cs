/*
 * Holds fixed text for scanning sound folders, copying and converting files and finding the
 * device, as consts, static readonly fields and a few methods. The readonly fields are built once,
 * in declaration order, from Path.DirectorySeparatorChar and the user's Personal folder, so they
 * match the running platform. Many messages are pieces that end in a space or ": " so that a name
 * or a reason can follow them.
 */
using System;
using System.IO;

namespace SelsaRa
{
	/// <summary>
	/// Plain strings of the scan, copy, conversion and device code: file extensions, folder names,
	/// the program's own folders, form colours, and the texts of messages and log entries.
	/// </summary>
	public static class GPP_STRINGS
	{
		// Sound file extensions (lower case, with the dot)
		public const string _MP3_FILE_EXTENSION = ".mp3";
		/// <summary>
		/// The extensions keep their leading dot and are lower case, the form Path.GetExtension
		/// gives for "song.mp3"; a name such as "SONG.MP3" needs lower-casing before it can match.
		/// </summary>
		public const string _FXP_FILE_EXTENSION = ".fxp";
		public const string _WAV_FILE_EXTENSION = ".wav";
		/// <summary>
		/// _WAV holds the same text as _WAV_FILE_EXTENSION, so a test against either matches the
		/// same files.
		/// </summary>
		public const string _WAV = ".wav";
		public const string _OGG = ".ogg";
		public const string _M4A = ".m4a";
		public const string _FXP_TMP = ".tmp";

		// Folders the scans skip, and search patterns
		public const string SYSTEM_VOLUME_INFO_NAME = "System Volume Information";
		public const string TRASH_1_NAME = "$RECYCLE.BIN";
		/// <summary>
		/// A "*" pattern matches every name in Directory.GetDirectories and Directory.GetFiles.
		/// </summary>
		public const string ALL_DIRECTORIES_WILDCARD = "*";
		public const string ALL_FILES_WILDCARD = "*";

		// The program's folders under the user's Personal folder
		public static readonly string GLOBALS_FOLDER_PREFIX = Path.DirectorySeparatorChar + "SoundManager";
		/// <summary>
		/// Static initializers run in textual order, so GLOBALS_FOLDER_PREFIX must stay above this
		/// field and _homeDirectory, or they would see null; with '\' as separator this gives
		/// "\SoundManager\ConverterBackup\".
		/// </summary>
		public static readonly string GLOBALS_BACKUP_PREFIX = GLOBALS_FOLDER_PREFIX + Path.DirectorySeparatorChar + "ConverterBackup" + Path.DirectorySeparatorChar;
		/// <summary>
		/// GetFolderPath gives the folder without a trailing separator, so the prefix's leading one
		/// joins them, e.g. "...\Documents" + "\SoundManager".
		/// </summary>
		public static readonly string _homeDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + GLOBALS_FOLDER_PREFIX;
		/// <summary>
		/// The leading separator lets this segment append straight onto _homeDirectory.
		/// </summary>
		public static readonly string GLOBALS_LOG_PATHSEGMENT = Path.DirectorySeparatorChar + "logs" + Path.DirectorySeparatorChar + "log-.txt";

		// Form colours
		public const string GLOBALS_FRMBG_COLOR = "#000000";
		public const string GLOBALS_FRMBTNCOL = "#808080";
		public const string GLOBALS_FRMLISTBGCOL = "#696969";
		public const string GLOBALS_FRMDATEBGCOL = "#FF8C00";

		// Device layout
		public const string FP_FOXPILOT_FILES_FOLDER_NAME = "foxpilot";
		public const string GC_ORDERFILENAME = "order.json";
		public const string GC_ORDERFILENAMETXT = "order.txt";

		/// <summary>
		/// Unlike the consts, these method results are not compiled into calling assemblies, so
		/// editing the text needs no rebuild of callers.
		/// </summary>
		public static string CFM_FOXPILOT_FOLDER_NAME()
		{
			return "sounds";
		}

		public static string DVM_DEVICE_VOLUME_LABEL()
		{
			// AppSettings returns null for a missing key, so only then does ?? give "X360"; the
			// setting is read again on every call.
			return System.Configuration.ConfigurationManager.AppSettings["DeviceVolumeLabel"] ?? "X360";
		}

		/// <summary>
		/// Read in order, the pieces give "Found device X360 on drive E:".
		/// </summary>
		public static string DVM_FOUND_DEVICE_LABEL()
		{
			return "Found device ";
		}

		public static string DVM_DEVICE_ON_LETTER()
		{
			return " on drive ";
		}

		// Message box titles
		public const string MSG_INFORMATION = "Information";
		public const string MSG_ERROR = "Error";

		// Device monitor
		public const string DVM_DISCONNECTED = "Device disconnected.";
		public const string DVM_FAILED_DISCONNECT = "Error while checking the device: ";

		// File copy
		public const string CFMN_NO_FILES_TO_COPY = "There are no files to copy.";
		public const string CFMN_COPY_COMPLETE = "Copy complete.";
		public const string CFMN_CANCELLED = "The copy was cancelled.";
		public const string CFMN_ERROR_OCCURRED = "An error occurred while copying: ";
		public const string CFM_ERROR_COPYING_FILE = "Error copying ";
		public const string CFM_ERROR_COPYING_FILE_MID = ": ";
		public const string CFM_EXCEEDED_MEM_LIM = "Memory limit exceeded. Copying stopped.";

		// Conversion
		public const string AC_FILE_NOT_FOUND = "File not found: ";
		/// <summary>
		/// Conversion messages join as pieces, e.g. AC_ERROR_CONVERTING + "a.wav" +
		/// AC_REASON_CAUSE_ERROR + reason; each middle piece opens with ". " to close the sentence
		/// before it.
		/// </summary>
		public const string AC_ERROR_CONVERTING = "Error converting ";
		public const string AC_REASON_CAUSE_ERROR = ". Reason: ";
		public const string AC_BACKING_UP_FILE = ". A backup of the file is kept in ";
		public const string AC_COULD_FAIL_CONVERT = "Could not convert ";
		public const string AC_NOT_ALLOW_CONVERT = ". A backup of the original file is kept in ";
		public const string AC_EXT_NOT_SUPPORTED = ". The file may be damaged or in a format that is not supported.";
		public const string AC_ERROR_ALERT_TITLE = "Conversion Error";
		public const string AC_EXCEPTION_DURING_DEL = "Could not delete ";
		public const string AC_DEL_REASON = ": ";
		public const string AC_UNSUPPORTED_FMT_ERROR = "This WAV file is in a format that is not supported.";
		public const string AC_UNSUPPORTED_FMT_DESC = "Unsupported Format";
		public const string AC_UNEXPECTED_ERROR = "Could not read the WAV file: ";
		public const string AC_SPEC_FORMAT_ERROR = "This MP3 file is in a format that is not supported.";
		public const string AC_SPEC_FORMAT_ERROR2 = "Could not read the MP3 file: ";

		// Sound folder scan
		public const string GC_ACCESS_DENIED = "Access denied to folder: ";
		public const string GC_PATH_END_EXCEPTION = "Path too long: ";
		public const string GC_DIRNOTFOUND = "Folder not found: ";
		public const string GC_IOEX = "I/O error: ";
		public const string GC_UNAUTH = "Access denied while scanning: ";
		public const string GC_PATH_INFO = "Path too long while scanning: ";
		public const string GC_DIRECTORYNOTFOUND = "Folder not found while scanning: ";
		public const string GC_GENERAL_IOEX = "I/O error while scanning: ";
		public const string GC_TGTDEVICEPATH = "Sound folder not found: ";
		public const string GC_CREATEDFXDIR = "Created sound folder: ";
		public const string GC_EXCEPTIONDIRCH = "Could not create the sound folder: ";
		public const string GC_ERROR = "Error reading the sound folder: ";
		public const string GC_SELECTION_EXCEEDS = "The selection exceeds the device's file limit.";
		/// <summary>
		/// string.Format(GC_FILE_COUNT_NOTE, 520, 500) gives "The sound folder holds 520 files,
		/// more than the device limit of 500. ...".
		/// </summary>
		public const string GC_FILE_COUNT_NOTE = "The sound folder holds {0} files, more than the device limit of {1}. Remove some files before copying.";
		/// <summary>
		/// The argument order is reversed here: {0} is the limit and {1} the count, so 8 and 10
		/// give "at most 8 main categories, but the sound folder has 10".
		/// </summary>
		public const string GC_MAXCAT_SELECTION_RULES = "The device allows at most {0} main categories, but the sound folder has {1}. Remove or merge some categories.";
		public const string GC_EXCEPTION_DELETE = "Could not delete the order file: ";
		public const string GC_NO_FILES = "No order file found: ";
	}
}
