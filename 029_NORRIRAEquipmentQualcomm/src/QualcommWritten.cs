using NORRIRA.DataModel;

// The halves of the part's classes that stood nowhere, written from their callers.

namespace NORRIRA.Equipment.Qualcomm.LogBuilder
{
    using Data = NORRIRA.Core.Data;

    public partial class LogFrame
    {
        /// <summary>
        /// A log frame: the header that tells what it carries (a request, a response, an internal report or an API
        /// report), then the data (BuildLogFrameData).
        /// </summary>
        public LogFrame(byte[] header, Data body)
            : base(BuildLogFrameData(header, body))
        {
        }

        /// <summary>
        /// A log frame of an internal report of the channel.
        /// </summary>
        public LogFrame(byte[] header, DataFrame report)
            : this(header, report.Data)
        {
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.Port
{
    using System.Timers;
    using NORRIRA.Core.Synchronization;

    public partial class QualcommSerialPort
    {
        /// <summary>
        /// A port at a baud rate with the read threshold, timeout and capacity ProductConfigurator gives its ports (4000
        /// bytes, 100 ms, 5000 bytes; the callers that name only the baud rate leave them out).
        /// </summary>
        public QualcommSerialPort(string portName, NORRIRA.DataModel.BaudRate baudRate)
            : this(portName, baudRate, 4000, System.TimeSpan.FromMilliseconds(100), 5000, false)
        {
        }

        public QualcommSerialPort(NORRIRA.DataModel.PortName portName, NORRIRA.DataModel.BaudRate baudRate)
            : this((string)portName, baudRate)
        {
        }

        /// <summary>
        /// Opens the port and starts reading (it stood nowhere; written as the reverse of <see cref="Deactivate"/>): the
        /// inactivity timer runs from the first byte read.
        /// </summary>
        public bool Activate()
        {
            if (this.IsActivated)
            {
                return true;
            }

            if (this.serialPortLayer == null || !this.serialPortLayer.Open())
            {
                return false;
            }

            this.synchronizer = new Synchronizer("QualcommSerialPort");
            this.inactivityTimeout = new Timer(this.InactivityTimeout.TotalMilliseconds) { AutoReset = false };
            this.inactivityTimeout.Elapsed += new ElapsedEventHandler(this.OnIncomingDataTimeoutElapsed);

            this.serialPortLayer.DataReceived += this.OnPortData;
            this.serialPortLayer.ErrorReceived += this.OnPortError;
            this.IsActivated = true;
            this.serialPortLayer.StartRead();
            return true;
        }
    }
}
