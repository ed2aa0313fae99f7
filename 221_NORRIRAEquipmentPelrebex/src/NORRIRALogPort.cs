using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Pelrebex.Port
{
    /// <summary>
    /// The phone's log port (written from the products that open it and the channel that reads it): a serial port at
    /// the product's speed whose bytes are handed on as they come, and whose errors end the logging.
    /// </summary>
    public class NORRIRALogPort : IDisposableImpl, ITEMSLogPort
    {
        private IPortLayer m_portLayer;

        public NORRIRALogPort(PortName portName, BaudRate baudRate)
            // The serial port layer that reads the port on a thread of its own.
            : this(new NativeSerialPortLayer((string)portName, baudRate))
        {
        }

        internal NORRIRALogPort(IPortLayer portLayer)
        {
            m_portLayer = portLayer;
            m_portLayer.DataReceived += OnDataReceived;
            m_portLayer.ErrorReceived += OnErrorReceived;
        }

        public event EventHandler<PortDataEventArgs> PortData = delegate { };

        public event EventHandler<EventArgs> PortError = delegate { };

        public bool IsOpen { get; private set; }

        public bool Activate()
        {
            if (!IsOpen && m_portLayer != null && m_portLayer.Open())
            {
                IsOpen = true;
                m_portLayer.StartRead();
            }

            return IsOpen;
        }

        public void Deactivate()
        {
            if (IsOpen)
            {
                IsOpen = false;
                m_portLayer.StopRead();
                m_portLayer.Close();
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing && m_portLayer != null)
            {
                Deactivate();
                m_portLayer.DataReceived -= OnDataReceived;
                m_portLayer.ErrorReceived -= OnErrorReceived;
                var disposable = m_portLayer as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }

                m_portLayer = null;
            }
        }

        private void OnDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e != null && e.Count > 0)
            {
                PortData(this, new PortDataEventArgs(new Data(e.Data, e.Count)));
            }
        }

        private void OnErrorReceived(object sender, ErrorReceivedEventArgs e)
        {
            PortError(this, EventArgs.Empty);
        }
    }
}
