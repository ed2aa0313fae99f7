namespace NORRIRA.Equipment.Qualcomm.Settings
{
    /// <summary>
    /// <see cref="LogDictionary"/> class contains the logcode list.
    /// </summary>
    internal partial class LogDictionary
    {
        /// <summary>
        /// Initializes static members of the <see cref="LogDictionary"/> class. 
        /// </summary>
        static LogDictionary()
        {
            // The runtime runs this once, before first use, so all callers share this table.
            SingleInstance = new LogDictionary();
        }
    }
}
