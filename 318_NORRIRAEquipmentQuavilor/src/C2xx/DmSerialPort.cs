/*
 * Wraps a Quavilor serial port layer for one port name, opened at 115200 baud, and republishes
 * each non-empty chunk it reads as C2xxDataReceivedEventArgs tagged DmTransferType.Serial. Init
 * creates the layer, and only if Open succeeds does it subscribe and start reading. Close stops
 * reading, unsubscribes and drops the layer, and Send writes raw bytes only while the port is
 * open. The layer field and IsOpen together track state, and disposal closes any layer still held.
 */
using System;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Quavilor.C2xx
{
    /// <summary>Serial Port를 통해서 TCC 로그 데이터를 받아들인다.</summary>
    internal class DmSerialPort : IDisposableImpl, IPacketHandler
	{
        /// <summary>Quavilor Serial Port 입출력 객체</summary>
        private QuavilorSerialPortLayer m_serialPortLayer = null;

        /// <summary>포트 이름</summary>
        private PortName m_portName;

        /// <summary>연결되었는지 확인한다.</summary>
        public bool IsOpen { get; private set; } = false;

        /// <summary>패킷 수신 Thread에서 Disconnect되었을 때 프로그램으로 알려준다.</summary>
        public Action<bool> OnDisconnect { private get; set; }

        /// <summary>포트 이름의 문자열을 얻는다.</summary>
        public string GetDeviceName() { return m_portName.ToString(); }

        /// <summary>Quavilor Serial Port에게 받은 Binary Log Packet를 Dispather에게 넘겨준다.</summary>
        public event EventHandler<C2xxDataReceivedEventArgs> DataReceived = null;

        /// <summary>시리얼 포트를 열고 수신을 시작한다.</summary>
        /// <param name="index">어떤 Device를 참조해야하는지 알려준다.</param>
        /// <returns>sucessful OR failed.</returns>
        public bool Init(int index)
        {
            if (null != m_serialPortLayer)
            {
                // Refuses a second Init while a layer is held, including one whose Open failed: a
                // failed open leaves the layer assigned, and Close does nothing while IsOpen is
                // false, so only disposal clears it.
                throw new InvalidOperationException("DMSERIAL::Init() Serial port layer is already initialized.");
            }

            Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "DMSERIAL::Init() Enter!! PortName[{0}]", m_portName);

            m_serialPortLayer = new QuavilorSerialPortLayer(m_portName, 115200);
            IsOpen = m_serialPortLayer.Open();

            if (IsOpen)
            {
                Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "DMSERIAL::Init() Open Success");

                // The handler is attached before StartRead, so data from the very first read
                // already reaches OnDataReceived.
                m_serialPortLayer.DataReceived += new EventHandler<DataReceivedEventArgs>(OnDataReceived);
                m_serialPortLayer.StartRead();
            }
            else
            {
                Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Error, "DMSERIAL::Init() Open Failed");
            }

            return IsOpen;
        }

        /// <summary>시리얼 포트 자원을 해제한다.</summary>
        public void Close()
        {
            Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "DMSERIAL::Close() Enter!! IsOpen[{0}]", IsOpen);

            if (IsOpen)
            {
                m_serialPortLayer.StopRead();
                // Removing with a new delegate instance works because delegates for the same
                // method on the same target compare equal.
                m_serialPortLayer.DataReceived -= new EventHandler<DataReceivedEventArgs>(OnDataReceived);
                m_serialPortLayer.Close();
                m_serialPortLayer = null;
                IsOpen = false;
            }
        }

        /// <summary>패킷을 브로드캐스팅 한다.</summary>
        /// <param name="controlMessageBody">Packet</param>
        /// <returns>정보전달 성공여부</returns>
        public bool Send(byte[] controlMessageBody)
        {
            bool ret = false;

            // An empty body or a closed port returns false without writing; when the port is open,
            // a null body throws on Length.
            if ((IsOpen == true) && (controlMessageBody.Length > 0))
            {
                m_serialPortLayer.Write(controlMessageBody, 0, controlMessageBody.Length);
                ret = true;
            }

            return ret;
        }

        /// <summary>생성자</summary>
        internal DmSerialPort(PortName portName)
        {
            // Only stores the name; the port is not opened until Init.
            m_portName = portName;
        }

        /// <summary>해제시 반드시 호출되어야 한다</summary>
        protected override void OnDispose(bool disposing)
        {
            // Managed cleanup runs only when disposing: Close handles the open case, and the
            // second check releases a layer left behind by a failed Open.
            if (disposing)
            {
                Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "DMSERIAL::OnDispose() !!!MEMORY CLEAR");

                if (m_serialPortLayer != null)
                {
                    if (IsOpen == true)
                        Close();

                    if (m_serialPortLayer != null)
                    {
                        m_serialPortLayer.Close();
                        m_serialPortLayer = null;
                    }
                }
            }

            // Traced on every call, whether or not disposing.
            Tracer.Write(TraceCategory.QUAVILOR, TraceEventType.Verbose, "DMSERIAL::OnDispose() !!!MEMORY CLEAR -> AWAYS CALLED!!");
        }

        // Private Function

        /// <summary>수신된 데이타</summary>
        private void OnDataReceived(object sender, DataReceivedEventArgs args)
        {
            // Null or empty reads are dropped, and nothing is raised when there are no
            // subscribers; the layer's args are wrapped with null as the first argument.
            if (args != null)
            {
                if (args.Count > 0)
                {
                    if (DataReceived != null)
                    {
                        DataReceived(this, new C2xxDataReceivedEventArgs(null, args, DmTransferType.Serial));
                    }
                }
            }
        }
	}
}
