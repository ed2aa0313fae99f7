namespace NORRIRA.Equipment.Framework.Device
{
    /// <summary>
    /// Names of the Windows device setup classes that the device manager looks for.
    /// </summary>
    internal static class Configuration
    {
        /// <summary>
        /// The setup class name of modems.
        /// </summary>
        internal const string ModemDeviceClass = "Modem";
    }
}
