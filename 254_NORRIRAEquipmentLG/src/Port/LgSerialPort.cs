using System;
using System.Threading;
using System.Timers;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using Timer = System.Timers.Timer;

namespace NORRIRA.Equipment.LG.Port
{
    using Resources = NORRIRA.Equipment.LG.Properties.Resources;

    internal partial class LgSerialPort : IDisposableImpl, IPort
	{
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LgSerialPort"/> class.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        /// <param name="baudRate">The baud rate.</param>
        /// <param name="threshold">The threshold.</param>
        /// <param name="timeout">The timeout.</param>
        /// <param name="capacity">The capacity.</param>
        public LgSerialPort(string portName, BaudRate baudRate, int threshold, TimeSpan timeout, int capacity)
        {
            m_hdlc = new Hdlc();

            if (!string.IsNullOrEmpty(portName))
                m_serialPortLayer = new SerialPortLayer(portName, baudRate, threshold, timeout, capacity);

            InactivityTimeout = TimeSpan.FromSeconds(20);
        }
        #endregion

        #region IPort Members

        /// <summary>
        /// Occurs when new port data arrives.
        /// </summary>
        public event EventHandler<EventArgs> PortData = delegate { };


        /// <summary>
        /// Occurs when there is a port error.
        /// </summary>
        public event EventHandler<EventArgs> PortError = delegate { };

        /// <summary>
        /// Activates this port.
        /// </summary>
        /// <returns></returns>
        public bool Activate()
        {
            Tracer.Write(TraceCategory.CoreLog, TraceEventType.Information, Resources.msg_activate_port, IsActivated);

            if (IsActivated)
                return IsActivated;

            if (m_serialPortLayer != null && m_serialPortLayer.Open())
            {
                m_inactivityTimeout = new Timer(InactivityTimeout.TotalMilliseconds);
                m_inactivityTimeout.Elapsed += delegate
                {
                    Deactivate();
                    PortError(this, new EventArgs());
                };

                m_serialPortLayer.DataReceived += OnPortData;
                m_serialPortLayer.StartRead();
                IsActivated = true;

                m_inactivityTimeout.Start();
            }

            return IsActivated;
        }
        
        /// <summary>
        /// Deactivates this port.
        /// </summary>
        public void Deactivate()
        {
            Tracer.Write(TraceCategory.CoreLog, TraceEventType.Information, Resources.msg_deactivate_port, IsActivated);

            if (!IsActivated)
                return;

            m_inactivityTimeout.Stop();
            IsActivated = false;

            m_serialPortLayer.StopRead();
            m_serialPortLayer.DataReceived -= OnPortData;
            m_serialPortLayer.Close();
        }

        /// <summary>
        /// Writes the message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Write(DataFrame message)
        {
            if (IsActivated && message.Data.Count > 0)
            {
                var frame = Hdlc.BuildFrame(message);
                m_serialPortLayer.Write(frame.GetInternalData(), 0, frame.Count);
            }
        }

        #endregion

        


        /// <summary>
        /// Gets a value indicating whether this instance is activated.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is activated; otherwise, <c>false</c>.
        /// </value>
        public bool IsActivated { get; private set; }

        /// <summary>
        /// Gets or sets the inactivity timeout.
        /// </summary>
        /// <value>The inactivity timeout.</value>
        public TimeSpan InactivityTimeout { get; set; }

        /// <summary>
        /// Called when [dispose].
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(TraceCategory.CoreLog, TraceEventType.Information, Resources.msg_on_dispose, disposing);

            if (!disposing)
                return;

            if (m_serialPortLayer != null)
            {
                Tracer.Write(TraceCategory.CoreLog, TraceEventType.Information, Resources.msg_is_activated, IsActivated);

                if (IsActivated)
                {
                    Deactivate();
                }
                else
                {
                    m_serialPortLayer.Close();
                }

                m_serialPortLayer = null;
            }

            if (m_inactivityTimeout == null)
                return;

            m_inactivityTimeout.Stop();
            m_inactivityTimeout.Dispose();
            m_inactivityTimeout = null;
        }

        #region Private Methods

        /// <summary>
        /// Called when [port data].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="NORRIRA.Equipment.Framework.DataReceivedEventArgs"/> instance containing the event data.</param>
        private void OnPortData(object sender, DataReceivedEventArgs args)
        {
			if (args.Count > 0)
			{
                m_inactivityTimeout.Stop();
                m_hdlc.Buffer.AddData(args.Data, args.Count);

                foreach (var message in m_hdlc.Messages())
                {
                    var dataArg = new PortDataEventArgs { Data = message };
                    PortData(this, dataArg);
                }

                m_inactivityTimeout.Start();
            }
        }
		#endregion

		#region Private Members
        private SerialPortLayer m_serialPortLayer;
        private Hdlc m_hdlc;
        private Timer m_inactivityTimeout;
        #endregion
    }
}
