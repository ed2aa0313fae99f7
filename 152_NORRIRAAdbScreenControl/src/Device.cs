namespace NORRIRA.AdbScreenControl
{
    /// <summary>
    /// Android device.
    /// </summary>
    public class Device
    {
        /// <summary>
        /// Gets the device identity.
        /// </summary>
        public string Identity { get; private set; }

        /// <summary>
        /// Creates a new instance of device.
        /// </summary>
        /// <param name="identity">
        /// Device identity.
        /// </param>
        internal static Device Create(string identity)
        {
            var device = new Device();
            device.Identity = identity;
            return device;
        }
    }
}
