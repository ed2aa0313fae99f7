using System;
using System.IO;

namespace NORRIRA.Equipment.Framework {

    /// <summary>
    /// A port whose bytes travel over a stream that the derived layer opens (a TCP connection, ...):
    /// once opened, a <see cref="StreamLayer"/> over that stream reads and writes for it.
    /// </summary>
    public abstract class PortLayer : NORRIRA.Core.IDisposableImpl, IPortLayer {

        StreamLayer m_streamLayer;

        int m_capacity;

        string m_name;

        bool m_reading;

        public event EventHandler<DataReceivedEventArgs> DataReceived;

        public event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

        public int Capacity {
            get { return m_capacity; }
            set { m_capacity = value; }
        }

        public string Name {
            get { return m_name; }
            set { m_name = value; }
        }

        public bool Open() {
            // Reopening closes the open stream first; a layer never opened is not closed (its derived layer's stream,
            // which OnClose closes, may be the very stream it is about to open over: 254's NetworkPortLayer).
            if(m_streamLayer != null) {
                Close();
            }

            if(!OnOpen()) {
                return false;
            }

            m_streamLayer = new StreamLayer(Name, null, WriteStream, Capacity > 0 ? Capacity : 1024);
            m_streamLayer.DataReceived += OnStreamDataReceived;
            m_streamLayer.ErrorReceived += OnStreamErrorReceived;
            if(m_reading) {
                m_streamLayer.StartRead();
            }
            m_streamLayer.ReadStream = ReadStream;
            return true;
        }

        public void Close() {
            if(m_streamLayer != null) {
                m_streamLayer.DataReceived -= OnStreamDataReceived;
                m_streamLayer.ErrorReceived -= OnStreamErrorReceived;
                m_streamLayer.Dispose();
                m_streamLayer = null;
            }

            OnClose();
        }

        public bool Write(byte[] buffer, int offset, int count) {
            return m_streamLayer != null && m_streamLayer.Write(buffer, offset, count);
        }

        public bool Write(string text) {
            byte[] data = System.Text.Encoding.ASCII.GetBytes(text);
            return Write(data, 0, data.Length);
        }

        public void StartRead() {
            m_reading = true;
            if(m_streamLayer != null) {
                m_streamLayer.StartRead();
            }
        }

        public void StopRead() {
            m_reading = false;
            if(m_streamLayer != null) {
                m_streamLayer.StopRead();
            }
        }

        public void DiscardInBuffer() {
        }

        public void DiscardOutBuffer() {
        }

        protected abstract bool OnOpen();

        protected abstract void OnClose();

        protected abstract Stream ReadStream { get; }

        protected virtual Stream WriteStream {
            get { return ReadStream; }
        }

        protected override void OnDispose(bool disposing) {
            if(disposing) {
                Close();
            }
        }

        void OnStreamDataReceived(object sender, DataReceivedEventArgs e) {
            var handler = DataReceived;
            if(handler != null) {
                handler(this, e);
            }
        }

        void OnStreamErrorReceived(object sender, ErrorReceivedEventArgs e) {
            var handler = ErrorReceived;
            if(handler != null) {
                handler(this, e);
            }
        }
    }
}
