namespace NORRIRA.Equipment.OnDevice.Configuration
{
    /// <summary>
    /// Representing the priority of different radio access technologies. Depending on the 
    /// priority the abm will choose a certain rat for best performance.
    /// </summary>
    public enum AbmRat : byte
    {
        /// <summary>
        /// No prioritized rat
        /// </summary>
        None = 0,
        /// <summary>
        /// The rat LTE is prioritized for the scenario.
        /// </summary>
        Lte = 1,
        /// <summary>
        /// The rat WCDMA is prioritized.
        /// </summary>
        Wcdma = 2,
        /// <summary>
        /// The rat HSPA/HSUPA is prioritized.
        /// </summary>
        Hspa = 3,
        /// <summary>
        /// The rat GPRS is prioritized.
        /// </summary>
        Gprs = 4,
        /// <summary>
        /// The rat EGPRS is prioritized.
        /// </summary>
        eGprs = 5,
        /// <summary>
        /// The rat CDMA is prioritized.
        /// </summary>
        Cdma = 6,
        /// <summary>
        /// The rat EVDO is prioritized.
        /// </summary>
        Evdo = 7,
        /// <summary>
        /// The rat WiFi is prioritized.
        /// </summary>
        Wifi = 8,
        /// <summary>
        /// A wired line rat is prioritized.
        /// </summary>
        WireLine = 9,
    }
}
