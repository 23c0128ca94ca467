namespace SmartLibrary.Enums
{
    /// <summary>
    /// The app's text size setting (AppSettings.FontSize).
    /// </summary>
    public enum FontSize
    {
        Small,
        Medium,
        Large
    }
}
