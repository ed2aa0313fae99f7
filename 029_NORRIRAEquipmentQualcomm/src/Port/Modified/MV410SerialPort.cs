
/*
 * Adapts a device serial port layer into a message port that sends and receives HDLC frames and
 * watches for silence on the line. Activate opens the layer, starts reading, routes incoming
 * chunks to OnPortData and starts an inactivity timer. Each chunk goes into the shared Hdlc
 * buffer, and the messages extracted from it are raised through PortData. The timer restarts after
 * each chunk, so if no data arrives for InactivityTimeout the port deactivates itself and raises
 * PortError. Deactivate, which Dispose also calls, undoes these steps.
 */
namespace NORRIRA.Equipment.Qualcomm.Port.Modified
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Timers;
    using System.Collections.Generic;
    using DataModel;
    using Framework;
    using NORRIRA.Core;

    /// <summary>
    /// Serial port of the MV410 device
    /// </summary>
    public class MV410SerialPort : IDisposableImpl, IPort
    {
        #region events and delegates
        /// <summary>
        /// Each event starts with an empty handler, so raising it with no subscribers does not
        /// throw.
        /// </summary>
        public event EventHandler<EventArgs> PortData = delegate { };
        public event EventHandler<EventArgs> PortError = delegate { };
        public event EventHandler<PortWarningEventArgs> PortWarning = delegate { };
        #endregion

        #region public methods

        /// <summary>
        /// Returns false without opening anything when the port is already active or no port name
        /// was given to the constructor. When the port is already active it returns true.
        /// </summary>
        public bool Activate()
        {
            if (!IsActivated && m_serialPortLayer != null)
            {
                if (m_serialPortLayer.Open())
                {
                    m_serialPortLayer.StartRead();
                    IsActivated = true;

                    m_serialPortLayer.DataReceived += OnPortData;
                    // InactivityTimeout is read only here, so changing it takes effect at the next
                    // activation. With the default of 10 seconds, the timer fires 10000 ms after
                    // the last received chunk.
                    m_inactivityTimeout = new Timer(InactivityTimeout.TotalMilliseconds);
                    // The handler runs on a timer thread, and Deactivate stops the timer so it
                    // does not fire again.
                    m_inactivityTimeout.Elapsed += delegate
                                                    {
                                                        Deactivate();
                                                        PortError(this, new EventArgs());
                                                    };
                    m_inactivityTimeout.Start();
                }
            }

            return IsActivated;
        }

        /// <summary>
        /// Reverses Activate. It does nothing when the port is not active, so calling it twice is
        /// harmless.
        /// </summary>
        public void Deactivate()
        {
            if (IsActivated)
            {
                m_serialPortLayer.StopRead();
                m_inactivityTimeout.Stop();
                IsActivated = false;

                m_serialPortLayer.DataReceived -= OnPortData;
                m_serialPortLayer.Close();
            }
        }


        /// <summary>
        /// Sends nothing when the port is inactive or count is zero. Otherwise the slice is wrapped
        /// by the Hdlc framer and written in one call.
        /// </summary>
        public void Write(byte[] buffer, int offset, int count)
        {
            // Qualcomm can accept only one message in one packet
            if (IsActivated && count > 0)
            {
                Data encodedMessage = new Data(m_hdlc.BuildFrame(buffer, offset, count));
                m_serialPortLayer.Write(encodedMessage.GetInternalData(), 0, encodedMessage.Count);
            }
        }



        #endregion

        #region public properties

        /// <summary>
        /// True, if port is activated; otherwise false
        /// </summary>
        public bool IsActivated { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="portName">name of port</param>
        /// <param name="baudRate">baudrate of port</param>
        /// <param name="threshold">read threshold of port</param>
        /// <param name="timeout">read timeout of port</param>
        /// <param name="capacity">size of receive buffer of port</param>
        public MV410SerialPort(string portName, BaudRate baudRate, int threshold, TimeSpan timeout, int capacity)
        {
            m_hdlc = new Hdlc();
            // With a null or empty name no layer is created, and Activate will then always return
            // false.
            if (!string.IsNullOrEmpty(portName))
            {
                m_serialPortLayer = new MV410SerialPortLayer(portName, baudRate, threshold, timeout, capacity);
            }

            InactivityTimeout = TimeSpan.FromSeconds(10);
        }

        /// <summary>
        /// Inactivity timeout
        /// </summary>
        public TimeSpan InactivityTimeout { get; set; }

        #endregion

        #region protected methods

        /// <summary>
        /// Only the managed path deactivates a still-active port. There are no unmanaged resources
        /// to release here.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (IsActivated)
                {
                    Deactivate();
                }
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Chunks with a zero count leave the timer running, so they do not count as activity.
        /// </summary>
        private void OnPortData(object sender, DataReceivedEventArgs args)
        {
            if (args.Count > 0)
            {
                // The timer is stopped while the chunk is parsed and handlers run, so that slow
                // processing cannot trigger the inactivity error.
                m_inactivityTimeout.Stop();

                m_hdlc.Buffer.AddData(args.Data, args.Count);
                // The Hdlc buffer keeps partial frames between chunks, so a message split across
                // two reads is returned once its second part arrives.
                IEnumerable<Data> messages = m_hdlc.Messages();
                PortData(this, new PortDataEventArgs { Data = messages });
                // Starting the timer again resets the full InactivityTimeout countdown.
                m_inactivityTimeout.Start();
            }
        }

        private readonly MV410SerialPortLayer m_serialPortLayer;
        private readonly Hdlc m_hdlc;
        private Timer m_inactivityTimeout;

        #endregion

    }
}
