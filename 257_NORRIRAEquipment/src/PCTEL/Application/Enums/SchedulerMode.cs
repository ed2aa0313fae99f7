namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// Select automatic or manual scheduler mode.
    /// </summary>
    public enum SchedulerMode
    {
        /// <summary>
        /// Automatic scheduler mode. 
        /// </summary>
        Automatic = 0
    }
}
