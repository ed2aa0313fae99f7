/*
 * Turns a USB port layer into an event-driven port. Activate lazily creates the layer through the
 * subclass's CreateUsbPortLayer, opens it, hooks OnPortData to its DataReceived event, and starts
 * both reading and an inactivity timer. Each received chunk goes into an EtsFrameFactory, whose
 * buffered bytes come back as VIAEtsLogFrame data and are raised through PortData. If no data
 * arrives within InactivityTimeout, the timer deactivates the port and raises PortError.
 * Deactivate and disposal undo this setup, while the same layer object is kept for later
 * activations.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Timers;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.VIA.Messages;

using Timer = System.Timers.Timer;

#endregion

namespace NORRIRA.Equipment.VIA.Port
{
    using Data = NORRIRA.Core.Data;

    /// <summary>
    /// Subclasses supply only the concrete layer type T; all port state lives here, and one
    /// instance holds at most one layer object.
    /// </summary>
    internal abstract class VIAUsbPort<T> : IDisposableImpl, IPort
        where T : IPortLayer
    {
        /// <summary>
        /// Starts with an empty placeholder delegate, so raising the event with no subscribers
        /// simply calls that placeholder.
        /// </summary>
        event EventHandler<PortDataEventArgs> portDataEvent = delegate { };

        public event EventHandler<PortDataEventArgs> PortData
        {
            add
            {
                EventHandler<PortDataEventArgs> oldHandler = this.portDataEvent;
                EventHandler<PortDataEventArgs> assumedHandler;

                // Lock-free subscribe: combine with the list read last and publish only if no
                // other thread changed the field meanwhile; when CompareExchange returns a
                // different list, retry against it. Delegates are immutable, so a lost race leaves
                // nothing half-changed.
                do
                {
                    assumedHandler = oldHandler;
                    EventHandler<PortDataEventArgs> newHandler = (EventHandler<PortDataEventArgs>)Delegate.Combine(assumedHandler, value);
                    oldHandler = Interlocked.CompareExchange(ref this.portDataEvent, newHandler, assumedHandler);
                } while (oldHandler != assumedHandler);
            }

            remove
            {
                EventHandler<PortDataEventArgs> oldHandler = this.portDataEvent;
                EventHandler<PortDataEventArgs> assumedHandler;

                // Same compare-and-swap retry with Delegate.Remove; removing a handler that was
                // never added leaves the list as it was.
                do
                {
                    assumedHandler = oldHandler;
                    EventHandler<PortDataEventArgs> newHandler = (EventHandler<PortDataEventArgs>)Delegate.Remove(assumedHandler, value);
                    oldHandler = Interlocked.CompareExchange(ref this.portDataEvent, newHandler, assumedHandler);
                } while (oldHandler != assumedHandler);
            }
        }

        event EventHandler<EventArgs> portErrorEvent = delegate { };
        /// <summary>
        /// Uses the same lock-free add and remove as PortData.
        /// </summary>
        public event EventHandler<EventArgs> PortError
        {
            add
            {
                EventHandler<EventArgs> oldHandler = this.portErrorEvent;
                EventHandler<EventArgs> assumedHandler;

                do
                {
                    assumedHandler = oldHandler;
                    EventHandler<EventArgs> newHandler = (EventHandler<EventArgs>)Delegate.Combine(assumedHandler, value);
                    oldHandler = Interlocked.CompareExchange(ref this.portErrorEvent, newHandler, assumedHandler);
                } while (oldHandler != assumedHandler);
            }

            remove
            {
                EventHandler<EventArgs> oldHandler = this.portErrorEvent;
                EventHandler<EventArgs> assumedHandler;

                do
                {
                    assumedHandler = oldHandler;
                    EventHandler<EventArgs> newHandler = (EventHandler<EventArgs>)Delegate.Remove(assumedHandler, value);
                    oldHandler = Interlocked.CompareExchange(ref this.portErrorEvent, newHandler, assumedHandler);
                } while (oldHandler != assumedHandler);
            }
        }

        /// <summary>
        /// One factory for the port's lifetime, emptied on each Deactivate and after every received
        /// chunk.
        /// </summary>
        EtsFrameFactory frameFactory = new EtsFrameFactory();
        /// <summary>
        /// Kept so Deactivate can detach the exact delegate instance that Activate attached.
        /// </summary>
        EventHandler<DataReceivedEventArgs> portDataCallback;
        IPortLayer viaUsbPortLayer;
        /// <summary>
        /// Created anew on each successful Activate.
        /// </summary>
        Timer inactivityTimeout;
        short port;

        bool _IsActivated;
        public bool IsActivated
        {
            get { return _IsActivated; }
            private set { _IsActivated = value; }
        }

        TimeSpan _InactivityTimeout;
        public TimeSpan InactivityTimeout
        {
            get { return _InactivityTimeout; }
            // Read only when Activate builds the timer, so a change takes effect on the next
            // activation; a value of zero or less makes the Timer constructor throw.
            set { _InactivityTimeout = value; }
        }

        public void Deactivate()
        {
            // Repeated calls, or calls before activation, do nothing.
            if (!IsActivated)
                return;

            viaUsbPortLayer.StopRead();
            if(portDataCallback != null)
                viaUsbPortLayer.DataReceived -= portDataCallback;

            viaUsbPortLayer.Close();

            if (inactivityTimeout != null)
                inactivityTimeout.Close();

            // Drops any buffered bytes so a later activation starts from an empty buffer.
            frameFactory.Clear();
            IsActivated = false;
        }

        public void Write(DataFrame message)
        {
            viaUsbPortLayer.Write(message.Data.GetInternalData(), 0, 0);
        }

        public bool Activate()
        {
            // The layer is created once and reused on later activations; if the subclass returns
            // null, Activate returns false.
            if (viaUsbPortLayer == null)
                viaUsbPortLayer = CreateUsbPortLayer(port);

            // An active port returns true without reopening; a failed Open returns false and sets
            // up no timer or subscription.
            if (!IsActivated && viaUsbPortLayer != null && viaUsbPortLayer.Open())
            {
                // With the default five minutes the interval is 300000 ms.
                inactivityTimeout = new Timer(this.InactivityTimeout.TotalMilliseconds);
                
                // Raised on a thread-pool thread; the port is torn down before PortError is
                // raised, so handlers see it inactive.
                inactivityTimeout.Elapsed += (object s, ElapsedEventArgs e) =>
                {
                    Tracer.Write(TraceCategory.Default, TraceEventType.Warning,
                        "Timeout ({0}) occured while attempting to connect to index {1}",
                        inactivityTimeout.Interval);

                    this.Deactivate();
                    portErrorEvent(this, new EventArgs());
                };

                portDataCallback = new EventHandler<DataReceivedEventArgs>(OnPortData);
                viaUsbPortLayer.DataReceived += portDataCallback;

                // The handler is attached before reading starts, so the first chunk already has a
                // receiver.
                viaUsbPortLayer.StartRead();

                IsActivated = true;
                inactivityTimeout.Start();
            }

            return IsActivated;
        }

        protected abstract T CreateUsbPortLayer(short usbPort);

        /// <summary>
        /// Managed cleanup only: deactivate if needed, then dispose the layer when it implements
        /// IDisposable; the finalizer path does nothing.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (IsActivated)
                    this.Deactivate();

                IDisposable disposable = viaUsbPortLayer as IDisposable;
                if (null != disposable)
                    disposable.Dispose();
            }
        }

        internal IPortLayer PortLayer
        {
            get { return viaUsbPortLayer; }
        }

        /// <summary>
        /// Empty chunks return early and leave the timer running. The timer is stopped while frames
        /// are built and raised, then restarted, so the timeout measures silence since the last
        /// non-empty chunk rather than handler time.
        /// </summary>
        protected void OnPortData(object sender, DataReceivedEventArgs args)
        {
            if (args.Count <= 0)
                return;

            if (portDataEvent == null)
                return;

            inactivityTimeout.Stop();

            frameFactory.AddData(args.Data, args.Count);

            // GetMessages is lazy and reads the buffer on the first iteration; since it empties
            // the buffer after one frame, this loop raises at most one event per chunk.
            foreach (var message in frameFactory.GetMessages())
            {
                PortDataEventArgs eventArgs = new PortDataEventArgs();
                eventArgs.Data = message;
                portDataEvent(this, eventArgs);
            }
            
            // Anything left unframed, such as a chunk of only two bytes, is dropped here, so no
            // bytes carry over into the next chunk.
            frameFactory.Clear();
            
            inactivityTimeout.Start();
        }

        /// <summary>
        /// Only the descriptor's USB port number is kept; no layer exists until Activate.
        /// </summary>
        protected VIAUsbPort(VIAChannelDescriptor viaChannelDescriptor)
        {   
            port = viaChannelDescriptor.UsbPort;
            InactivityTimeout = TimeSpan.FromMinutes(5);
        }
    }

    /// <summary>
    /// Concrete port that builds a VIAUsbPortLayer on the descriptor's port number.
    /// </summary>
    internal class VIAGenericUsbPort : VIAUsbPort<VIAUsbPortLayer>
    {
        public VIAGenericUsbPort(VIAChannelDescriptor descriptor)
            : base(descriptor)
        { }

        protected override VIAUsbPortLayer CreateUsbPortLayer(short port)
        {
            return new VIAUsbPortLayer(port);
        }
    }

    internal class EtsFrameFactory
    {
        Data allMessagesBuffer;

        public EtsFrameFactory()
        {
            allMessagesBuffer = new Data();
        }

        public void AddData(byte[] data, int count)
        {
            // Capacity is set to fit exactly the held plus new bytes before appending, e.g. 10
            // held and 6 new gives 16.
            allMessagesBuffer.Capacity = allMessagesBuffer.Count + count;
            allMessagesBuffer.AddData(data, count);
        }

        public void Clear()
        {
            // Skips the call when the buffer is already empty.
            if (allMessagesBuffer.Count > 0)
                allMessagesBuffer.Clear();
        }

        public IEnumerable<Data> GetMessages()
        {
            // Three or more held bytes make the whole buffer one frame; two or fewer yield
            // nothing.
            while (allMessagesBuffer.Count > 2)
            {
                Data commandData = allMessagesBuffer.GetData();
                // GetData copies the buffer: it is emptied here, or this loop would hand the same message on forever.
                allMessagesBuffer.Clear();
                // Callers receive the Data of the VIAEtsLogFrame built around the raw bytes, not
                // the raw bytes themselves.
                commandData = new VIAEtsLogFrame(commandData).Data;
                yield return commandData;
            }
        }

        /// <summary>
        /// Hands out the accumulation buffer field directly instead of going through GetData.
        /// </summary>
        internal Data GetInternalBuffer()
        {
            return allMessagesBuffer;
        }
    }

    /// <summary>
    /// Carries one frame built from received bytes to PortData handlers.
    /// </summary>
    public class PortDataEventArgs : EventArgs
    {
        public PortDataEventArgs()
        {
        }

        Data data;
        public Data Data
        {
            get { return data; }
            set { data = value; }
        }
    }

    public partial class VIASerialPortLayer : SerialPortLayer
    {
        /// <summary>
        /// Defaults to 115200 baud by chaining to the constructor that takes a baud rate.
        /// </summary>
        public VIASerialPortLayer(string portName) : this(portName, BaudRate.baudRate115200)
        {

        }

        /// <summary>
        /// The base discard runs only when input is waiting, so an empty input buffer leads to no
        /// base call.
        /// </summary>
        public override void DiscardInBuffer()
        {
            if (BytesToRead > 0)
                base.DiscardInBuffer();
        }
    }
}
