namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// FDL trace channel.
    /// </summary>
    internal class FdlTraceChannel
    {
        /// <summary>
        /// Initializes a new instance of FdlTraceChannel class.
        /// </summary>
        /// <param name="index">Channel index.</param>
        /// <param name="portNumber">Port number.</param>
        /// <param name="portName">Port name.</param>
        internal FdlTraceChannel(int index, int portNumber, string portName)
        {
            this.Index = index;
            this.PortNumber = portNumber;
            this.PortName = portName;
        }

        /// <summary>
        /// Gets the channel index.
        /// </summary>
        internal int Index { get; private set; }

        /// <summary>
        /// Gets the port number.
        /// </summary>
        internal int PortNumber { get; private set; }

        /// <summary>
        /// Gets the port name.
        /// </summary>
        internal string PortName { get; private set; }
    }
}
