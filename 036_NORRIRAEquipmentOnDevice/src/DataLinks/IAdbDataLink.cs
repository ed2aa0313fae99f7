namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    using NORRIRA.Equipment.OnDevice.Configuration;

    /// <summary>
    /// Interface for a data link that is activated on connection to adb
    /// </summary>
    [System.CLSCompliant(false)]
    public interface IAdbDataLink : IDataLink
    {
        #region Properties

        /// <summary>
        /// Gets the id of the android device to which the socket is connected
        /// </summary>
        string AndroidDeviceId
        {
            // Read-only through this contract. HasAction and InputKeyCode take only an AdbAction
            // and no device id, so this value is the only device identity the contract exposes for
            // the adb calls it declares.
            get;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns if the adb action exists in the configuration file.
        /// </summary>
        /// <param name="action">Can be - Application, Package, Activity, KeyCode</param>
        /// <returns>True if the action exists in the configuration, false otherwise</returns>
        bool HasAction(AdbAction action);

        /// <summary>
        /// Calls adb input keyevent with the configured parameters
        /// </summary>
        /// <param name="action">
        /// KeyCode action with the action string can be Volume+, Volume-, Power.
        /// </param>
        /// <returns>
        /// True if the action exists in configuration file and if the method
        /// successfully starts the process.
        /// Note: It doesn’t check if application is started successfully or not.
        /// </returns>
        bool InputKeyCode(AdbAction action);

        #endregion
    }
}
