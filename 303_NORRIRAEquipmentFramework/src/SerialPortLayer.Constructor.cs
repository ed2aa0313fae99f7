namespace NORRIRA.Equipment.Framework
{
    using System;
    using NORRIRA.DataModel;

    // The constructor that leaves the DTR and RTS lines as the port has them.
    public partial class SerialPortLayer
    {
        public SerialPortLayer(string portName, BaudRate baudRate, int threshold, TimeSpan timeout, int capacity)
            : this(portName, baudRate, threshold, timeout, capacity, null, null)
        {
        }

        // The constructor the VIA detector (130) opens a phone's AT port with: 115200 baud, every byte raised as it comes.
        // The synchronizer is the caller's (it receives the replies through its own ports); the layer keeps it for it.
        public SerialPortLayer(string portName, System.ComponentModel.ISynchronizeInvoke synchronizer)
            : this(portName, BaudRate.Baud115200)
        {
            Synchronizer = synchronizer;
        }

        // The synchronizer the caller gave (see above).
        public System.ComponentModel.ISynchronizeInvoke Synchronizer { get; private set; }

        // The constructor that raises the data event for every byte that comes, with no read timer.
        public SerialPortLayer(string portName, BaudRate baudRate)
            : this(portName, baudRate, 1, TimeSpan.Zero)
        {
        }

        // The constructor that raises the data event once the given number of bytes has come, with no read timer.
        public SerialPortLayer(string portName, BaudRate baudRate, int threshold)
            : this(portName, baudRate, threshold, TimeSpan.Zero)
        {
        }
    }
}
