namespace SelsaRa.Properties
{
	/// <summary>
	/// Error messages of the credential store; {0} is the Windows error code.
	/// </summary>
	public static class Resources
	{
		public const string Msg_CredintialFailedToSave = "Failed to save the credentials. Error code: {0}";
		public const string Msg_CredintialFailededRead = "Failed to read the credentials. Error code: {0}";
		public const string Msg_CredintialFailedToDelete = "Failed to delete the credentials. Error code: {0}";
	}
}
