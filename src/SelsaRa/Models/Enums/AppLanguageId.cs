namespace SelsaRa.Models.Enums
{
    /// <summary>
    /// Languages the program's texts can be shown in.
    /// </summary>
    public enum AppLanguageId
    {
        English
    }
}
