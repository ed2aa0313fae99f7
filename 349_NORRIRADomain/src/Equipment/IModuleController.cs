namespace NORRIRA.Domain.Equipment
{
    public interface IModuleController
    {
        /// <summary>
        /// Holds the latest error text, since the bool methods report only success or failure.
        /// </summary>
        string LatestErrorMessage { get; }

        /// <summary>
        /// Powers on system in a way so that a MCU will detect mobiles and start up
        /// measurements
        /// </summary>
        /// <param name="ignoreErrors">Ignore any errors and continue to power on</param>
        /// <returns>true if successful, false otherwise</returns>
        bool Initialize(bool ignoreErrors);

        /// <summary>
        /// Power on mobiles (and or TxModules)
        /// </summary>
        /// <returns>true if successful, false otherwise</returns>
        bool PowerOnAllModules();

        bool SwitchToStartSimCards();
    }
}
