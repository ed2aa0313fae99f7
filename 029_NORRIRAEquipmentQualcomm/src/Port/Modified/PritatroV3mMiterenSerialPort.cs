namespace NORRIRA.Equipment.Qualcomm.Port.Modified
{
    /// <summary>
    /// Serial port on Pritatro V3m handset with Miteren branding
    /// </summary>
    /// <remarks>
    /// This port works fine upon opening, but after a while it stops responding. Instead of timeing out indefinitely, the port is 
    /// released from I/O read resulting in invalid handle exception and committing seppuku by terminating thread.
    /// </remarks>
    public class PritatroV3mMiterenSerialPort : HdlcSerialPort
    {
        /// <summary>
        /// Initializes a new instance of the PritatroV3mMiterenSerialPort class
        /// </summary>
        /// <param name="portName">device name to use</param>
        public PritatroV3mMiterenSerialPort(string portName)
            : base(portName)
        {
        }

        /// <summary>
        /// Create the serial port for IO operations
        /// </summary>
        /// <returns>true if port successfully created</returns>
        protected override bool CreatePort()
        {
            if (base.CreatePort() == false)
            {
                return false;
            }

            this.Port.WriteTimeout = 150;

            return true;
        }

        /// <summary>
        /// Ignores port errors instead of aborting
        /// </summary>
        /// <returns>always false, the port is not deactivated</returns>
        protected override bool Abort()
        {
            return false;
        }
    }
}
