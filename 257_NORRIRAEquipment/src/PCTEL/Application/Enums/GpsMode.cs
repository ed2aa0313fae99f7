namespace NORRIRA.Equipment.PCTEL.Application.Enums
{
    /// <summary>
    /// How actively to send GPS location updates.
    /// </summary>
    public enum GpsMode
    {
        /// <summary>
        /// Provide one GPS fix.
        /// </summary>
        OneResponse,
        /// <summary>
        /// Provide continuous GPS fixes.
        /// </summary>
        Continuous,
        /// <summary>
        /// Stop providing GPS fixes.
        /// </summary>
        Stop
    }
}
