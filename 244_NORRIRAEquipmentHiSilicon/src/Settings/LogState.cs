namespace NORRIRA.Equipment.HiSilicon.Settings
{
    /// <summary>
    /// LogState 
    /// </summary>
    public enum LogState
    {
        /// <summary>
        /// LOG_OFF
        /// </summary>
        Off = 0,

        /// <summary>
        /// LOG_ON
        /// </summary>
        On = 1
    }
}
