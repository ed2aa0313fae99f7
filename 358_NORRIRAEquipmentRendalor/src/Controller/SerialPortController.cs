using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Rendalor.Controller
{
    // The half of SerialPortController that stood nowhere: it takes the port layer that its other half
    // (SerialPortController.Advanced.cs) opens, writes to and reads from.
    internal partial class SerialPortController
    {
        /// <summary>
        /// Creates a controller of the Rendalor device on a serial port.
        /// </summary>
        /// <param name="portName">The serial port.</param>
        internal SerialPortController(PortName portName)
            // Guess: 9600 baud, on the serial port layer that reads the port on a thread of its own.
            : this(new NativeSerialPortLayer((string)portName, BaudRate.Baud9600))
        {
        }

        /// <summary>
        /// Creates a controller of the Rendalor device over a port layer.
        /// </summary>
        /// <param name="portLayer">The port layer to the device.</param>
        internal SerialPortController(IPortLayer portLayer)
        {
            m_portLayer = portLayer;
            m_portLayer.DataReceived += OnDataReceived;
        }
    }
}
