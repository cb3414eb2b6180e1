namespace Syvaren
{
    /// <summary>
    /// Represents the available log level settings.
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Order runs from least to most verbose; code comparing levels depends on it.
        /// </summary>
        Off,
        Critical,
        Error,
        Warning,
        Info,
        Debug,
    }
}
