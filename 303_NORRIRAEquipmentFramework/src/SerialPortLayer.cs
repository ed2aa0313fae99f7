/*
 * Wraps a System.IO.Ports serial port so that callers open it, write to it and receive incoming
 * bytes as DataReceived events carrying freshly allocated buffers. Received bytes are pulled by
 * ReadPort from two sources: the port's own DataReceived event, which fires once the byte
 * threshold is reached, and an optional timer that collects trailing bytes left below that
 * threshold. StartRead turns delivery on and may capture a synchronization context so events are
 * posted to it. Close stops reading, disposes the timer and the port, and nulls both, so a later
 * Open builds them again from the stored settings.
 */
namespace NORRIRA.Equipment.Framework
{
    using System;
    using System.IO;
    using System.IO.Ports;
    using System.Threading;
    using System.Timers;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;

    public partial class SerialPortLayer : IDisposableImpl, IPortLayer
    {
        /// <summary>
        /// Stores the settings, then builds the port and timer without opening the port. Capacity
        /// is raised to at least the threshold, so one read can hold a full threshold's worth:
        /// threshold 2048 with capacity 1024 gives 2048, while threshold 8 with capacity 1024 keeps
        /// 1024.
        /// </summary>
        public SerialPortLayer(string portName, BaudRate baudRate, int threshold, TimeSpan timeout, int capacity, bool? dtrEnable, bool? rtsEnable)
        {
            // An empty handler is subscribed so ErrorReceived is never null and can be invoked
            // without a check.
            this.ErrorReceived = delegate
            {
            };
            this.guid = Guid.NewGuid();
            PortName = portName;
            BaudRate = baudRate;
            InternalByteThreshold = threshold;
            Timeout = timeout;
            Capacity = (threshold > capacity) ? threshold : capacity;
            DtrEnable = dtrEnable;
            RtsEnable = rtsEnable;
            CreateSerialPort();
        }

        /// <summary>
        /// Supplies DefaultCapacity (1024) as the read buffer size.
        /// </summary>
        public SerialPortLayer(string portName, BaudRate baudRate, int threshold, TimeSpan timeout) :
            this(portName, baudRate, threshold, timeout, DefaultCapacity)
        {
        }

        /// <summary>
        /// Reads the live value from the port, or -1 when no port exists, for example after Close.
        /// </summary>
        public int ByteThreshold
        {
            get
            {
                if (null != this.serialPort)
                {
                    return this.serialPort.ReceivedBytesThreshold;
                }

                return -1;
            }

            set
            {
                // The value is kept even when there is no port, because CreateSerialPort applies
                // the stored value to each newly built port.
                this.InternalByteThreshold = value;

                if (null != this.serialPort)
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, @"Modify Byte Threshold Number {0} in port {1}.", value, this.PortName);
                    this.serialPort.ReceivedBytesThreshold = this.InternalByteThreshold;
                }
            }
        }

        /// <summary>
        /// Returns -1 both when the port is missing and when it is closed, so -1 is distinct from a
        /// real count of zero.
        /// </summary>
        public int BytesToRead
        {
            get
            {
                if (null != this.serialPort && this.serialPort.IsOpen)
                {
                    return this.serialPort.BytesToRead;
                }

                return -1;
            }
        }

        /// <summary>
        /// Only the managed path closes the port; the finalizer path touches nothing.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.Close();
            }
        }

        /// <summary>
        /// A read failure ends delivery by clearing Reading and stopping the timer, but leaves the
        /// port open; StartRead can resume it.
        /// </summary>
        protected virtual void OnReadPortException(IOException exception)
        {
            Tracer.Write(TraceCategory.Device, TraceEventType.Warning, @"Port {0} IOException, {1}.", this.PortName, exception.Message);
            this.StopRead();
        }

        protected virtual void OnReadPortException(InvalidOperationException exception)
        {
            Tracer.Write(TraceCategory.Device, TraceEventType.Warning, @"Port {0} InvalidOperationException, {1}.", this.PortName, exception.Message);
            this.StopRead();
        }

        /// <summary>
        /// Hook run by Open only after a successful SerialPort.Open, not when the port was already
        /// open.
        /// </summary>
        protected virtual void OnOpen()
        {
        }

        protected SerialPort SerialPort
        {
            get
            {
                return this.serialPort;
            }
        }

        /// <summary>
        /// Returns -1 when no port exists; setting it without a port is silently ignored.
        /// </summary>
        protected int ReadTimeout
        {
            get
            {
                if (null == this.serialPort)
                {
                    return -1;
                }

                return this.serialPort.ReadTimeout;
            }

            set
            {
                if (null != this.serialPort)
                {
                    this.serialPort.ReadTimeout = value;
                }
            }
        }

        /// <summary>
        /// Gates delivery: ReadPort still drains the port when this is false but drops what it
        /// read.
        /// </summary>
        public bool Reading
        {
            get
            {
                return this.reading;
            }

            set
            {
                this.reading = value;
            }
        }

        /// <summary>
        /// Runs on the port's event thread. Restarting the timer here means it elapses only after a
        /// full Timeout interval with no threshold event, so it collects the tail of a burst
        /// instead of interrupting it.
        /// </summary>
        private void OnSerialPortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (this.Reading)
            {
                this.RestartTimer();
            }

            // Reading happens even when Reading is false, so bytes that arrive while stopped are
            // consumed and lost rather than left queued.
            this.ReadPort();
        }

        /// <summary>
        /// Runs on a thread-pool thread each interval and reads whatever remains below the
        /// threshold, which would not raise the port's own event.
        /// </summary>
        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            this.ReadPort();
        }

        private void ReadPort()
        {
            try
            {
                if (this.serialPort.BytesToRead > 0)
                {
                    // Each read gets a new buffer of Capacity bytes, so handlers own the data they
                    // receive; Count records how many bytes were actually filled.
                    var message = DataReceivedEventArgs.Create(this.Capacity);
                    message.Count = this.serialPort.Read(message.Data, 0, this.Capacity);

                    if (message.Count > 0 && this.Reading)
                    {
                        // With a captured context the event is queued to that context's thread;
                        // otherwise handlers run on the port or timer thread that called this
                        // method.
                        if (null != this.synchronizationContext)
                        {
                            this.synchronizationContext.Post(this.OnSynchronized, message);
                        }
                        else
                        {
                            this.OnSynchronized(message);
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException e)
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, @"Read Port {0} UnauthorizedAccessException, {1}. Session {2}.", e.Message, this.PortName, this.guid);
            }
            catch (InvalidOperationException e)
            {
                // InvalidOperationException and IOException, such as from a closed or removed
                // port, both stop reading through the overridable handlers.
                this.OnReadPortException(e);
            }
            catch (IOException e)
            {
                this.OnReadPortException(e);
            }
        }

        /// <summary>
        /// Target is always the DataReceivedEventArgs posted from ReadPort.
        /// </summary>
        private void OnSynchronized(object target)
        {
            if (null != this.DataReceived)
            {
                this.DataReceived(this, target as DataReceivedEventArgs);
            }
        }

        private void StopTimer()
        {
            if (null != this.timer)
            {
                this.timer.Stop();
            }
        }

        private void StartTimer()
        {
            if (null == this.timer)
            {
                return;
            }

            this.timer.Start();
        }

        /// <summary>
        /// Stop followed by Start resets the countdown, so the next Elapsed comes a full interval
        /// from now.
        /// </summary>
        private void RestartTimer()
        {
            if (null != this.timer)
            {
                this.timer.Stop();
                this.timer.Start();
            }
        }

        private string PortName
        {
            get
            {
                return this.portName;
            }

            set
            {
                this.portName = value;
            }
        }

        private BaudRate BaudRate
        {
            get
            {
                return this.baudRate;
            }

            set
            {
                this.baudRate = value;
            }
        }

        private bool? DtrEnable
        {
            get
            {
                return this.dtrEnable;
            }

            set
            {
                this.dtrEnable = value;
            }
        }

        private bool? RtsEnable
        {
            get
            {
                return this.rtsEnable;
            }

            set
            {
                this.rtsEnable = value;
            }
        }

        private int InternalByteThreshold
        {
            get
            {
                return this.internalByteThreshold;
            }

            set
            {
                this.internalByteThreshold = value;
            }
        }

        private TimeSpan Timeout
        {
            get
            {
                return this.timeout;
            }

            set
            {
                this.timeout = value;
            }
        }

        public int Capacity
        {
            get
            {
                return this.capacity;
            }

            set
            {
                this.capacity = value;
            }
        }

        /// <summary>
        /// Builds the timer before the port, and only when Timeout is positive: a 200 ms timeout
        /// gives a timer that fires every 200 ms while started, and zero or negative gives no
        /// timer, so only the threshold event delivers data.
        /// </summary>
        private void CreateSerialPort()
        {
            Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, @"Create serial port: {0}, BaudRate: {1}, Session: {2}.", this.PortName, this.BaudRate, this.guid);

            if (this.Timeout.TotalMilliseconds > 0.0)
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, @"Create timer. interval: {0} millisecond, {1}.", this.Timeout.TotalMilliseconds, this.PortName);
                this.timer = new System.Timers.Timer(this.Timeout.TotalMilliseconds);
                this.timer.Elapsed += new ElapsedEventHandler(this.OnTimerElapsed);
            }

            try
            {
                // The BaudRate value is cast to int and passed as the baud rate.
                this.serialPort = new SerialPort(this.PortName, (int)this.BaudRate);

                // A null DtrEnable or RtsEnable leaves the SerialPort default for that line.
                if (this.DtrEnable.HasValue)
                {
                    this.serialPort.DtrEnable = this.DtrEnable.Value;
                }

                if (this.RtsEnable.HasValue)
                {
                    this.serialPort.RtsEnable = this.RtsEnable.Value;
                }
            }
            catch (IOException e)
            {
                // Logged and rethrown, so a constructor given an unusable port name fails instead
                // of returning a half-built object.
                Tracer.Write(TraceCategory.Device, TraceEventType.Error, @"Create serial port {0} IOException, {1}.", this.PortName, e.Message);
                throw;
            }

            // Goes through the ByteThreshold setter so the stored threshold is traced and applied
            // to this new port.
            this.ByteThreshold = this.InternalByteThreshold;
            this.serialPort.DataReceived += new SerialDataReceivedEventHandler(this.OnSerialPortDataReceived);
        }

        /// <summary>
        /// Nulls the field after disposing so that Open sees a missing port and builds a new one.
        /// </summary>
        private void DisposeSerialPort()
        {
            if (null != this.serialPort)
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, @"Dispose serial port: {0}. Session {1}.", this.PortName, this.guid);
                this.serialPort.Dispose();
                this.serialPort = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Returns true if the port is open when it returns, including when it was already open.
        /// Any failure disposes the port, so the next call starts from a fresh instance.
        /// </summary>
        public bool Open()
        {
            var result = true;

            Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, @"Open serial port: {0}.", this.PortName);

            // Needed after Close or a failed Open, both of which dispose and null the port.
            if (null == this.serialPort)
            {
                this.CreateSerialPort();
            }

            if (!this.serialPort.IsOpen)
            {
                try
                {
                    this.serialPort.Open();
                    // Stops the finalizer of the port's underlying stream from running, so that
                    // stream is released only through Close or Dispose.
                    GC.SuppressFinalize(this.serialPort.BaseStream);
                }
                catch (InvalidOperationException e)
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Warning, @"The specified port {0} on the current instance is already open. {1}", this.PortName, e.Message);
                    result = false;
                }
                catch (ArgumentOutOfRangeException e)
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Warning, @"The port {0} is in an invalid state. {1}", this.PortName, e.Message);
                    result = false;
                }
                catch (ArgumentException e)
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Warning, @"The port name {0} does not begin with ""COM"" or the file type of the port is not supported. {1}", this.PortName, e.Message);
                    result = false;
                }
                catch (IOException e)
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Warning, @"The port {0} is invalid. {1}", this.PortName, e.Message);
                    result = false;
                }
                catch (UnauthorizedAccessException e)
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Warning, @"Access is denied to the port {0}. {1}", this.PortName, e.Message);
                    result = false;
                }

                if (!result)
                {
                    this.DisposeSerialPort();
                }
                else
                {
                    this.OnOpen();
                }
            }

            return result;
        }

        /// <summary>
        /// Reading is stopped first so no timer tick or read delivery starts while the port is
        /// being closed.
        /// </summary>
        public void Close()
        {
            this.StopRead();

            try
            {
                if (null != this.serialPort && this.serialPort.IsOpen)
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, @"Close serial port: {0}", this.PortName);
                    this.serialPort.Close();
                }
            }
            catch (ArgumentNullException e)
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Error, @"Close serial port {0} ArgumentNullException, {1}.", this.PortName, e.Message);
            }
            catch (ArgumentException e)
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Error, @"Close serial port {0} ArgumentException, {1}.", this.PortName, e.Message);
            }
            catch (InvalidOperationException e)
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Warning, @"Close serial port {0} InvalidOperationException, {1}.", this.PortName, e.Message);
            }
            catch (IOException e)
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Warning, @"Close serial port {0} IOException, {1}.", this.PortName, e.Message);
            }

            // Unhooking and disposing the timer here is balanced by CreateSerialPort, which Open
            // calls again to build a new one.
            if (null != this.timer)
            {
                this.timer.Stop();
                this.timer.Elapsed -= new ElapsedEventHandler(this.OnTimerElapsed);
                this.timer.Dispose();
                this.timer = null;
            }

            this.DisposeSerialPort();
        }

        /// <summary>
        /// Returns false without writing when the port is closed; true means the bytes were handed
        /// to SerialPort.Write.
        /// </summary>
        public bool Write(byte[] buffer, int offset, int count)
        {
            bool result = false;

            if (this.serialPort.IsOpen)
            {
                this.serialPort.Write(buffer, offset, count);
                result = true;
            }

            return result;
        }

        public bool Write(string text)
        {
            bool result = false;

            if (this.serialPort.IsOpen)
            {
                this.serialPort.Write(text);
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Does nothing on a closed port, so Open must come first. The context is captured only
        /// when the caller runs under a TaskSynchronizerSynchronizationContext; otherwise the field
        /// keeps whatever it held before.
        /// </summary>
        public void StartRead()
        {
            if (!this.serialPort.IsOpen)
            {
                return;
            }

            this.Reading = true;

            if (SynchronizationContext.Current is TaskSynchronizerSynchronizationContext)
            {
                this.synchronizationContext = SynchronizationContext.Current;
            }

            // Starting the timer here means trailing bytes are picked up even if the port never
            // reaches its threshold.
            this.StartTimer();
        }

        public void StopRead()
        {
            this.Reading = false;
            this.StopTimer();
        }

        /// <summary>
        /// Changing the name alters only the stored value; the existing port keeps its old name
        /// until it is disposed and rebuilt by Open.
        /// </summary>
        public string Name
        {
            get
            {
                return this.PortName;
            }

            set
            {
                this.PortName = value;
            }
        }

        /// <summary>
        /// A closed or disconnected port raises InvalidOperationException, which is traced and
        /// swallowed.
        /// </summary>
        public virtual void DiscardInBuffer()
        {
            try
            {
                this.serialPort.DiscardInBuffer();
            }
            catch (InvalidOperationException)
            {
                if (null != this.PortName)
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, @"The port {0} is closed or disconnected.", this.PortName);
                }
            }
        }

        public void DiscardOutBuffer()
        {
            this.serialPort.DiscardOutBuffer();
        }

        /// <summary>
        /// Occurs when data is received through the port represented by the <see cref="SerialPort"/> object.
        /// </summary>
        public event EventHandler<DataReceivedEventArgs> DataReceived;

        public event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

        /// <summary>
        /// Used as the buffer size by the four-argument constructor, unless the threshold is
        /// larger.
        /// </summary>
        private const int DefaultCapacity = 1024;
        private SerialPort serialPort;
        /// <summary>
        /// When set, DataReceived is posted to this context instead of being raised on the reading
        /// thread.
        /// </summary>
        private SynchronizationContext synchronizationContext;
        /// <summary>
        /// Null when Timeout is not positive and after Close; every timer method checks for null.
        /// </summary>
        private System.Timers.Timer timer;
        /// <summary>
        /// A per-instance id written into trace lines so creation, reads and disposal of one port
        /// can be matched.
        /// </summary>
        private Guid guid;
        /// <summary>
        /// Size of each read buffer; the constructor keeps it at least as large as the byte
        /// threshold.
        /// </summary>
        private int capacity;
        private bool reading = false;
        private string portName;
        private BaudRate baudRate;
        private bool? dtrEnable;
        private bool? rtsEnable;
        /// <summary>
        /// The threshold applied to each newly built port, kept so it survives Close and Open.
        /// </summary>
        private int internalByteThreshold;
        private TimeSpan timeout;
    }
}
