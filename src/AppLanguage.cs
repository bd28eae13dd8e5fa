using SelsaRa.Models.Enums;

namespace SelsaRa
{
	/// <summary>
	/// Per-language texts that name the program; the signature follows the short "FP" prefix in
	/// the update window's header.
	/// </summary>
	public static class AppLanguage
	{
		public static string ProductLanguageSignatureFor(AppLanguageId language)
		{
			switch (language)
			{
				case AppLanguageId.English:
				default:
					return " Pilot Manager";
			}
		}
	}
}
