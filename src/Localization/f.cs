namespace Localization
{
    /// <summary>
    /// Empty marker type: ResourceStrings reads the resources named after it (Localization.f).
    /// </summary>
    internal class f
    {
    }
}
