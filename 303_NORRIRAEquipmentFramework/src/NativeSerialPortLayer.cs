/*
 * Wraps a native serial port with a background thread that reads from it and forwards received
 * blocks as events. Open creates the port and starts the read thread; StartRead enables delivery
 * and captures the caller's synchronization context, and StopRead disables delivery. The thread
 * reads up to Capacity bytes per call, and non-empty blocks arrive through DataReceived, posted to
 * the captured context or raised directly on the read thread. Close, also reached from Dispose,
 * stops delivery, cancels the pending read, joins the thread and releases the port, so Write,
 * StartRead and Close need a prior Open.
 */
using System;
using System.IO;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework.Serial;

namespace NORRIRA.Equipment.Framework
{
    public class NativeSerialPortLayer : IDisposableImpl, IPortLayer
    {
        private string portName;
        private BaudRate baudRate;
        private SerialPort serialPort;
        private Thread readThread;
        private SynchronizationContext synchronizationContext;
        /// <summary>
        /// Set by Close to end the read loop; Open clears it before starting a new thread.
        /// </summary>
        private bool cancelled;
        /// <summary>
        /// Block size for each read; zero makes the read thread substitute 16 * 1024 = 16384 bytes
        /// when it starts.
        /// </summary>
        private int capacity;
        /// <summary>
        /// Gates delivery only: the thread keeps reading while this is false, and the bytes it
        /// reads then are dropped.
        /// </summary>
        private bool reading;

        public NativeSerialPortLayer(string portName, BaudRate baudRate)
        {
            this.portName = portName;
            this.baudRate = baudRate;
        }

        public int Capacity
        {
            get { return capacity; }
            set { capacity = value; }
        }

        //@The port name that the stream is refrencing.
        public string Name
        {
            get { return portName; }
            set { portName = value; }
        }

        public bool Reading
        {
            get { return reading; }
            private set { reading = value; }
        }

        public event EventHandler<DataReceivedEventArgs> DataReceived;

        /// <summary>
        /// Starts with a no-op subscriber, so the handler list stays non-null until every
        /// subscriber, this one included, is removed.
        /// </summary>
        public event EventHandler<ErrorReceivedEventArgs> ErrorReceived = IgnoreErrorReceived;

        /// <summary>
        /// Opens the stream for reading and writing
        /// </summary>
        public bool Open()
        {
            Tracer.Write(TraceCategory.Internal, TraceEventType.Debug, "Opening {0}", portName);

            cancelled = false;
            serialPort = new SerialPort(portName, (int)baudRate);

            // The thread starts even if the port did not open; the loop then leaves at once
            // because IsOpen is false, and ErrorReceived is raised.
            readThread = new Thread(ThreadMainLoop);
            readThread.Name = "SerialPortLayer ReadThread for " + portName;
            readThread.Start();

            return serialPort.IsOpen;
        }

        /// <summary>
        /// Closes the opened port 
        /// </summary>
        public void Close()
        {
            Tracer.Write(TraceCategory.Internal, TraceEventType.Debug, "Closing {0}", portName);

            StopRead();
            cancelled = true;
            // Unblocks a ReadBytes call that may be waiting so the Join below can return;
            // cancelled is set first so the loop does not begin another read.
            serialPort.CancelRead();
            readThread.Join();
            serialPort.ClosePort();
            serialPort.Dispose();
            serialPort = null;

            Tracer.Write(TraceCategory.Internal, TraceEventType.Debug, "Closed {0}", portName);
        }

        /// <summary>
        /// Writes a block of bytes to the phone
        /// </summary>
        /// <param name="buffer">Containts the data to write</param>
        /// <param name="offset">The zero based byte offset in the buffer at which to begin copying bytes to the port</param>
        /// <param name="count">The number of bytes to write</param>
        /// <returns>False if no bytes were written, otherwise true</returns>
        public bool Write(byte[] buffer, int offset, int count)
        {
            // Returns false only when WriteFile reports zero bytes written; any nonzero result,
            // even one short of count, gives true.
            if (serialPort.WriteFile(buffer, count) == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Writes a string to the port
        /// </summary>
        /// <param name="text">The string to write</param>
        /// <returns>False if no bytes were written, otherwise true</returns>
        public bool Write(string text)
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes(text);

            // ASCII encoding gives one byte per character, replacing non-ASCII ones with '?', so
            // text.Length equals data.Length; for example "AT\r" becomes 3 bytes.
            int i = serialPort.WriteFile(data, text.Length);
            if (i == 0)
                return false;
            
            return true;
        }

        public void StartRead()
        {
            if (serialPort.IsOpen)
            {
                Reading = true;

                // Only a TaskSynchronizerSynchronizationContext is kept; otherwise any earlier
                // captured context stays in place, and if there is none, events run on the read
                // thread.
                if (SynchronizationContext.Current is NORRIRA.Core.Synchronization.TaskSynchronizerSynchronizationContext)
                    synchronizationContext = SynchronizationContext.Current;
                else
                    Tracer.Write(TraceCategory.Internal, TraceEventType.Debug, "{0} is using invalid {1} for synchronization from {2} at {3}", portName, SynchronizationContext.Current == null ? "null" : SynchronizationContext.Current.GetType().Name, Thread.CurrentThread.Name, Environment.StackTrace);
            }
        }

        public void StopRead()
        {
            Reading = false;
        }

        public void DiscardInBuffer()
        {
        }

        public void DiscardOutBuffer()
        {
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(TraceCategory.Internal, TraceEventType.Debug, "Disposing {0}", portName);
                // Close is skipped when the port was never opened or was already closed, since
                // both leave serialPort null.
                if (serialPort != null)
                    Close();
            }
        }
        private void ThreadMainLoop()
        {
            Tracer.Write(TraceCategory.Internal, TraceEventType.Debug, "Thread started for {0}", portName);

            if (Capacity == 0)
                Capacity = 16 * 1024;

            if (serialPort == null)
            {
                Tracer.Write(TraceCategory.Internal, TraceEventType.Debug, "Thread was canceled shortly after it was started for {0}", portName);
                return;
            }

            // Every path ends at the break, so this outer loop runs its body once; exceptions
            // other than ThreadInterruptedException are not caught here.
            while (true)
            {
                try
                {
                    while (!cancelled && serialPort.IsOpen)
                    {
                        // Args are created for each read, because a posted handler may run after
                        // the loop has already started the next read.
                        DataReceivedEventArgs args = DataReceivedEventArgs.Create(Capacity);

                        args.Count = serialPort.ReadBytes(args.Data, Capacity);

                        if (args.Count > 0 && Reading)
                        {
                            Synchronize(RaiseDataReceivedEventSynchronized, args);
                        }
                    }

                    // A port that closed on its own counts as an error and raises ErrorReceived,
                    // while a cancel from Close only writes a trace.
                    if (serialPort.IsOpen == false)
                    {
                        Tracer.Write(TraceCategory.Internal, TraceEventType.Critical, "Port close while ReadBytes was still waiting for more data ({0}). Unexpected, but continuing normally.", portName);
                        RaiseErrorReceivedEvent();
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.Internal, TraceEventType.Critical, "Port has been canceled ({0})", portName);
                    }
                }
                catch (ThreadInterruptedException)
                {
                    Tracer.Write(TraceCategory.Internal, TraceEventType.Information, "Shutting down SerialPortLayer.ThreadMainLoop for {0}", portName);
                    RaiseErrorReceivedEvent();
                }
                break;
            }
        }

        private void Synchronize(SendOrPostCallback d, object state)
        {
            // Post hands the callback to the captured context; without one the handler runs
            // synchronously on the read thread, holding back the next read until it returns.
            if (synchronizationContext != null)
                synchronizationContext.Post(d, state);
            else
                d(state);
        }

        private void RaiseDataReceivedEventSynchronized(object target)
        {
            if (DataReceived != null)
                DataReceived(this, (DataReceivedEventArgs)target);
        }

        private void RaiseErrorReceivedEvent()
        {
            Synchronize(RaiseErrorReceivedEventSynchronized, ErrorReceivedEventArgs.Create());
        }

        private void RaiseErrorReceivedEventSynchronized(object target)
        {
            if (this.ErrorReceived != null)
            {
                this.ErrorReceived(this, (ErrorReceivedEventArgs)target);
            }
        }

        static private void IgnoreErrorReceived(object sender, ErrorReceivedEventArgs arg)
        {
        }
    }
}
