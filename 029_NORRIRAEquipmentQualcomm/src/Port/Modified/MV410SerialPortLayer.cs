namespace NORRIRA.Equipment.Qualcomm.Port.Modified
{
    using System;
    using System.IO;
    using System.Timers;
    using DataModel;
    using Framework;
    using NORRIRA.Core;

    /// <summary>
    /// Class for device specific serial output port access.
    /// USB port is device specific and this class holds logic for this special featurty.
    /// </summary>
    public class MV410SerialPortLayer : SerialPortLayer
    {

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="portName">name of port</param>
        /// <param name="baudRate">baudrate of port</param>
        /// <param name="threshold">read threshold of port</param>
        /// <param name="timeout">read timeout of port</param>
        /// <param name="capacity">size of receive buffer of port</param>
        public MV410SerialPortLayer(string portName, BaudRate baudRate, int threshold, TimeSpan timeout, int capacity)
            : base(portName, baudRate, threshold, timeout, capacity)
        {
        }

        /// <summary>
        /// Empty override: this layer neither reports nor rethrows a read IOException, so a lost
        /// link shows up through the inactivity timeout of MV410SerialPort.
        /// </summary>
        protected override void OnReadPortException(IOException exception)
        {
        }

    }
}
