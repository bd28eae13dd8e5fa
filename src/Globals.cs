/*
 * Holds program-wide static state: paths under the user's documents folder, progress counters
 * written by the converter, settings from the application configuration, a shared Serilog logger
 * and form colours. Every field is set by a static initialiser when Globals is first touched. An
 * exception in one of them, such as a colour string FromHtml cannot parse, surfaces as a
 * TypeInitializationException.
 */
using Serilog;
using System;
namespace SelsaRa;

public static class Globals
{
	public static string _defaultLocalStoragePoint;
	private static bool __hasMp3FxpFiles = false;

	public static bool _hasMp3FxpFiles
	{
		get { return __hasMp3FxpFiles; }
		set { __hasMp3FxpFiles = value; }
	}

	public static decimal CURRENT_VERSION = 3.24M;
	public static int _totalFiles = 0;
	public static int _currentFile = 0;

	// Addresses of the update check, from the program's settings
	public static string TEST_INTERNET_ACCESS_ADDR = System.Configuration.ConfigurationManager.AppSettings["InternetTestAddress"];
	/// <summary>
	/// A missing ServiceUrl setting gives null, and null + "api/version" is just "api/version", so
	/// the endpoint then has no host.
	/// </summary>
	public static string VERSION_API_ENDPOINT = System.Configuration.ConfigurationManager.AppSettings["ServiceUrl"] + "api/version";
	public static string Font = "Calibri";

	// Some constants
	public static string _homeDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + GPP_STRINGS.GLOBALS_FOLDER_PREFIX;
	/// <summary>
	/// Like _homeDirectory above, this is a plain concatenation, so no path separator is added
	/// between the documents folder and the prefix.
	/// </summary>
	public static string _converterBackup = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + GPP_STRINGS.GLOBALS_BACKUP_PREFIX;
	//-----------------------------

	public static ILogger FPLOG = new LoggerConfiguration()
		.WriteTo.Console()
		.WriteTo.File(
			path: GPP_STRINGS._homeDirectory + GPP_STRINGS.GLOBALS_LOG_PATHSEGMENT,
			rollingInterval: RollingInterval.Month,  // Roll the log file monthly
			fileSizeLimitBytes: 1073741824, // Max size of 1 GB
			retainedFileCountLimit: 31             // Keep up to 31 log files
		)
		.CreateLogger();

	

	//Colors
	public static System.Drawing.Color frmBackground = System.Drawing.ColorTranslator.FromHtml(GPP_STRINGS.GLOBALS_FRMBG_COLOR);
	public static System.Drawing.Color frmBtnBackground = System.Drawing.ColorTranslator.FromHtml(GPP_STRINGS.GLOBALS_FRMBTNCOL);
	public static System.Drawing.Color frmListBackground = System.Drawing.ColorTranslator.FromHtml(GPP_STRINGS.GLOBALS_FRMLISTBGCOL);
	public static System.Drawing.Color frmAccentColor = System.Drawing.ColorTranslator.FromHtml(GPP_STRINGS.GLOBALS_FRMDATEBGCOL);
}
