/*
 * Wraps a native C2xx packet handle so that outgoing messages are framed behind a fixed 14-byte
 * header and incoming frames come back as header/body events. Init opens the handle by index,
 * captures the caller's SynchronizationContext and starts a read loop on a dedicated Synchronizer
 * thread. That loop keeps calling Receive until reading is stopped or the handle is closed. Each
 * received frame may be hex-logged to a file, is split after the header, and is posted to the
 * captured context so subscribers run on the Init caller's thread when it has a context. Send
 * prepends the header and retries until the native call succeeds or the handle closes, and a lost
 * connection on the receive path closes the handle and calls OnDisconnect.
 */
namespace NORRIRA.Equipment.Quavilor.C2xx
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Threading;
    using NORRIRA.Configuration;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;

    internal abstract partial class PacketHandler : IDisposableImpl, IPacketHandler
    {
        /// <summary>
        /// Value m_handle holds whenever no native handle is open; IsOpen compares against it, and
        /// the constructor and Close set it.
        /// </summary>
        private const int HandleDisconnected = -1;
        private const int CloseSuccess = 0;
        /// <summary>
        /// Result that the native send and receive calls are compared against to detect a failed
        /// call; it shares the value -1 with HandleDisconnected but applies only to call results.
        /// </summary>
        private const int CloseError = -1;
        /// <summary>
        /// Shared by all instances and built once in the static constructor; its length decides
        /// where Receive splits a frame and how many bytes GetControlMessageFrame prepends.
        /// </summary>
        private static readonly byte[] ControlMessageHeader;

        /// <summary>
        /// Raised once per received frame of at least header length, on the context captured by
        /// Init when there is one, otherwise on the reader thread.
        /// </summary>
        public event EventHandler<C2xxDataReceivedEventArgs> DataReceived;

        public bool Init(int index)
        {
            var initialized = false;
            // Captured on every call, even when already open, so events go to the thread of the
            // most recent Init caller; on a thread with no context this is null and Receive raises
            // events directly.
            m_synchronizationContext = SynchronizationContext.Current;
            Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Information, @"+PacketHandler.Init");
            // if already initialized return success
            if (IsOpen)
            {
                Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Information, @"-PacketHandler.Init - already initialized");
                return true;
            }
            // The native return value becomes the handle, so a -1 return leaves IsOpen false, Init
            // returns false and no reader is started.
            m_handle = NativeMethods.c2xx_pkt_hnd_init(index);
            // if initialized
            if (IsOpen)
            {
                initialized = true;
                // start reading data
                StartRead();
            }
            return initialized;
        }

        /// <summary>
        /// Stops the read loop, closes the native handle if one is open and marks it disconnected;
        /// a second call only repeats the trace and the stop request, since IsOpen is then false.
        /// </summary>
        public void Close()
        {
            Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Information, @"+PacketHandler.Close");
            StopRead();
            if (IsOpen)
            {
                NativeMethods.c2xx_pkt_hnd_close(m_handle);
            }
            // Setting the handle to -1 also ends a running read loop at its next IsOpen check,
            // even before the queued stop request is processed.
            m_handle = HandleDisconnected;
        }

        /// <summary>
        /// Blocks the caller until the frame is accepted or the handle closes, retrying every 100
        /// ms on a -1 result with a warning trace each time and no retry limit.
        /// </summary>
        public bool Send(byte[] controlMessageBody)
        {
            // The body is copied after the 14-byte header, so a 10-byte body goes out as a 24-byte
            // frame; a null body throws here.
            var controlMessageFrame = GetControlMessageFrame(controlMessageBody);
            var sendResult = CloseError;
            while (IsOpen)
            {
                sendResult = NativeMethods.c2xx_pkt_hnd_send(m_handle, controlMessageFrame, (uint)controlMessageFrame.Length, m_type);
                if (sendResult != CloseError)
                {
                    break;
                }
                Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Warning, @"PacketHandler.Send result={0}", new object[] {
                sendResult
                });
                Thread.Sleep(100);
            }
            // False only when the handle is closed and the last attempt failed, which includes a
            // handle that was never open; OnDisconnect is then called with false.
            if (!IsOpen && sendResult == CloseError)
            {
                Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Error, @"PacketHandler.Send - HANDLE IS DISCONNECTED");
                OnDisconnect(false);
                return false;
            }
            // The native result is passed as the byte count, so the log shows as many frame bytes
            // as the send reported.
            LogToFileTransmitting(controlMessageFrame, sendResult);
            return true;
        }

        /// <summary>
        /// Returns an empty string when no handle is open; otherwise the native call fills a
        /// 256-character buffer once.
        /// </summary>
        public string GetDeviceName()
        {
            var deviceName = new StringBuilder(256);

            while (m_handle != HandleDisconnected)
            {
                NativeMethods.c2xx_pkt_hnd_device_name(m_handle, deviceName);
                break;
            }

            return deviceName.ToString();
        }

        public bool IsOpen
        {
            get
            {
                return (m_handle != HandleDisconnected);
            }
        }

        public int Capacity { get; set; }

        /// <summary>
        /// Only this class calls the callback; the constructor sets a no-op, so it stays non-null
        /// unless a caller assigns null.
        /// </summary>
        public Action<bool> OnDisconnect { private get; set; }

        /// <summary>
        /// Stops and disposes the synchronizer thread and closes any open log file; it does not
        /// close the native handle.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (!Disposed && disposing)
            {
                // Dispose managed objects
                if (m_synchronizer.IsAlive)
                {
                    m_synchronizer.Stop();
                    m_synchronizer.Dispose();
                    m_synchronizer = null;
                }
                if (m_logToFileWriter != null)
                {
                    m_logToFileWriter.Close();
                    m_logToFileWriter.Dispose();
                    m_logToFileWriter = null;
                }
            }
        }

        /// <summary>
        /// Starts the synchronizer thread at once, so the reader thread exists before Init is
        /// called; Capacity defaults to 1500 bytes per receive buffer.
        /// </summary>
        internal PacketHandler(MessageType type)
        {
            m_handle = HandleDisconnected;
            m_type = (ushort)type;
            Capacity = 1500;
            m_synchronizer = new Synchronizer("PacketHandler.Synchronizer");
            m_synchronizer.StartThread = OnStartThreadEvent;
            m_synchronizer.StopThread = OnStopThreadEvent;
            OnDisconnect = b => { };
            m_synchronizer.Start();
        }

        /// <summary>
        /// Each set closes any current log file. Setting true then opens a new file named from the
        /// application path, test directory, base name and current UTC file time, so every enable
        /// starts a fresh file. If opening fails, the error is traced and the writer stays null,
        /// which makes the log helpers do nothing.
        /// </summary>
        internal bool IsLoggingToFile
        {
            get
            {
                return m_isLoggingToFile;
            }
            set
            {
                m_isLoggingToFile = value;
                if (m_logToFileWriter != null)
                {
                    m_logToFileWriter.Close();
                    m_logToFileWriter.Dispose();
                    m_logToFileWriter = null;
                }
                if (m_isLoggingToFile)
                {
                    var sb = new StringBuilder(FileLocator.Instance.ApplicationPath);
                    sb.Append(TestDirectoryName);
                    sb.Append(PacketLogFileNameBase);
                    sb.Append(DateTime.Now.ToFileTimeUtc());
                    m_fileName = sb.ToString();

                    try
                    {
                        m_logToFileWriter = new StreamWriter(m_fileName, false);
                    }
                    catch (Exception ex)
                    {
                        Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Error, @"Exception:{0}", new object[] { ex.ToString() });
                    }
                }
            }
        }

        private bool IsReading { get; set; }

        private bool OnStartThreadEvent()
        {
            return true;
        }

        private void OnStopThreadEvent()
        {

        }

        /// <summary>
        /// Queues itself onto the synchronizer thread if needed, then loops calling Receive on that
        /// thread until IsReading is cleared or the handle is closed; the loop occupies that thread
        /// for as long as it runs.
        /// </summary>
        private void StartRead()
        {
            if (m_synchronizer.InvokeRequired)
            {
                m_synchronizer.BeginInvoke(new Action(StartRead));
            }
            else
            {
                Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Information, @"+PacketHandler.StartRead");

                IsReading = true;
                while (IsReading)
                {
                    if (IsOpen)
                    {
                        Receive();
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears IsReading on the synchronizer thread; the loop sees the change only after its
        /// current Receive returns.
        /// </summary>
        private void StopRead()
        {
            if (m_synchronizer.InvokeRequired)
            {
                m_synchronizer.BeginInvoke(new Action(StopRead));
            }
            else
            {
                Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Information, @"+PacketHandler.StopRead");
                IsReading = false;
            }
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory,System.String,System.Object[])")]
        private void Receive()
        {

            // A fresh Capacity-sized buffer on every call, so a change to Capacity takes effect on
            // the next receive.
            var controlMessageFrame = new byte[Capacity];
            var receivedSize = NativeMethods.c2xx_pkt_hnd_recv(m_handle, controlMessageFrame, (uint)Capacity, m_type);
            //Wait till equipmentis connected
            if (receivedSize == CloseError && IsOpen)
            {
                Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Information, @"PacketHandler.Receive");
                Thread.Sleep(100);
                receivedSize = NativeMethods.c2xx_pkt_hnd_recv(m_handle, controlMessageFrame, (uint)Capacity, m_type);
            }
            // A second failure on an open handle is treated as a lost connection: the handle is
            // closed, OnDisconnect runs and no event is raised.
            if (receivedSize == CloseError && IsOpen)
            {
                Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Error, @"PacketHandler.Receive - HANDLE IS DISCONNECTED");
                ModemConnectionLost();
                return;
            }

            LogToFileReceiving(controlMessageFrame, receivedSize);

            // Frames shorter than the header, including a -1 result, raise no event; for example,
            // a 20-byte frame yields a 14-byte header and a 6-byte body.
            if (DataReceived != null && receivedSize >= ControlMessageHeader.Length)
            {
                var controlMessageHeader = new byte[ControlMessageHeader.Length];
                Buffer.BlockCopy(controlMessageFrame, 0, controlMessageHeader, 0, ControlMessageHeader.Length);
                var controlMessageBodySize = receivedSize - ControlMessageHeader.Length;
                // The body is created at exactly the body size and its Count is set to match, so a
                // 14-byte frame produces an empty body.
                var controlMessageBody = Framework.DataReceivedEventArgs.Create(controlMessageBodySize);
                controlMessageBody.Count = controlMessageBodySize;
                Buffer.BlockCopy(controlMessageFrame, ControlMessageHeader.Length, controlMessageBody.Data, 0, controlMessageBodySize);

                var eventArgs = new C2xxDataReceivedEventArgs(controlMessageHeader, controlMessageBody, DmTransferType.API);
                // Posting queues the event on the Init caller's context and returns at once, so
                // the reader thread goes straight back to receiving.
                if (m_synchronizationContext != null)
                {
                    m_synchronizationContext.Post(OnSynchronized, eventArgs);
                }
                else
                {
                    OnSynchronized(eventArgs);
                }
            }
        }

        /// <summary>
        /// Both log helpers repeat the check that LogToFile makes, and each writes one line of
        /// hyphen-separated hex bytes with a direction prefix.
        /// </summary>
        private void LogToFileReceiving(byte[] buffer, int size)
        {
            if (IsLoggingToFile && m_logToFileWriter != null)
            {
                LogToFile(ReceivedPacket, buffer, size);
            }
        }

        private void LogToFileTransmitting(byte[] buffer, int size)
        {
            if (IsLoggingToFile && m_logToFileWriter != null)
            {
                LogToFile(TransmittingPacket, buffer, size);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory,System.String,System.Object[])")]
        private void LogToFile(string prefix, byte[] buffer, int size)
        {
            if (IsLoggingToFile && m_logToFileWriter != null)
            {
                try
                {
                    if (!string.IsNullOrEmpty(prefix))
                    {
                        m_logToFileWriter.WriteLine(string.Format(CultureInfo.InvariantCulture,
                                                                    @"{0} {1}", prefix,
                                                                    BitConverter.ToString(buffer, 0, size)));
                    }
                    else
                    {
                            m_logToFileWriter.WriteLine(string.Format(CultureInfo.InvariantCulture,
                                                                    @"{0}", BitConverter.ToString(buffer, 0, size)));
                    }
                }
                catch (Exception ex)
                {
                    Tracer.Write(TraceCategory.C2xx_Interface, TraceEventType.Error, @"Exception:{0}", new object[] { ex.ToString() });
                }
            }
        }

        /// <summary>
        /// Runs on the captured context or directly on the reader thread; subscribers are checked
        /// again because they may have left since the frame was read.
        /// </summary>
        private void OnSynchronized(object target)
        {
            if (DataReceived != null)
            {
                DataReceived(this, target as C2xxDataReceivedEventArgs);
            }
        }

        /// <summary>
        /// Close runs first, so IsOpen is already false when the callback runs and the read loop
        /// ends once Receive returns.
        /// </summary>
        private void ModemConnectionLost()
        {
            Close();
            OnDisconnect(false);
        }

        /// <summary>
        /// Allocates header length plus body length and copies the shared header bytes first,
        /// leaving ControlMessageHeader itself unchanged.
        /// </summary>
        private static byte[] GetControlMessageFrame(byte[] controlMessageBody)
        {
            var controlMessageFrame = new byte[ControlMessageHeader.Length + controlMessageBody.Length];
            Buffer.BlockCopy(ControlMessageHeader, 0, controlMessageFrame, 0, ControlMessageHeader.Length);
            Buffer.BlockCopy(controlMessageBody, 0, controlMessageFrame, ControlMessageHeader.Length, controlMessageBody.Length);
            return controlMessageFrame;
        }

        /// <summary>
        /// Builds the 14-byte header with every byte zero except the last two, which are set to the
        /// constants shown.
        /// </summary>
        static PacketHandler()
        {
            ControlMessageHeader = new byte[14];
            ControlMessageHeader[12] = 0x15;
            ControlMessageHeader[13] = 0x02;
        }

        /// <summary>
        /// The native handle, or -1 when none is open; the reader thread reads it while Init and
        /// Close write it from other threads.
        /// </summary>
        private int m_handle;
        private Synchronizer m_synchronizer;
        private SynchronizationContext m_synchronizationContext;
        /// <summary>
        /// Message type from the constructor, cast to ushort and passed to every native send and
        /// receive.
        /// </summary>
        private ushort m_type;
        private bool m_isLoggingToFile;
        private string m_fileName;
        private StreamWriter m_logToFileWriter;
    }

    /// <summary>
    /// Sets the message type to CT and adds nothing else.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class CtPacketHandler : PacketHandler
    {
        internal CtPacketHandler() : base(MessageType.CT)
        {
        }
    }
}
