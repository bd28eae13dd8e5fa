/*
 * Constant texts for the update check and the input box buttons; as consts, their values are built
 * into each calling assembly at compile time.
 */
namespace SelsaRa
{
	/// <summary>
	/// Texts of the update check and of the input box buttons.
	/// </summary>
	public static class Language
	{
		public const string CURRENT_VERSION = "Current version: ";
		public const string CHECKING_FOR_UPDATE = "Checking for updates...";
		/// <summary>
		/// Both are format strings: string.Format(UPDATE_FOUND, v) puts v where {0} stands, and
		/// UP_TO_DATE takes its version the same way.
		/// </summary>
		public const string UPDATE_FOUND = "Version {0} is available.";
		public const string UP_TO_DATE = "You have the latest version ({0}).";
		public const string NO_INTERNET_ACCESS = "No connection to the update service. Check your network connection and try again.";
		public const string FAILED_TO_READ_VERSION_JSON = "Could not read the version information from the update service.";
		public const string HTTP_REQUEST_EXCEPTION = "Version request failed:";
		public const string FAILED_REACH_VERSION_API = "Could not reach the update service. Please try again later.";
		public const string EX_OK_BUTTON = "OK";
		public const string EX_CANCEL = "Cancel";
	}
}
