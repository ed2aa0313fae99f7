/*
 * Frames outgoing application messages onto a port layer and rebuilds incoming bytes into frames,
 * using a stop-and-wait acknowledgement scheme. Incoming bytes collect in a buffer, and whenever a
 * received chunk holds the end byte, every complete frame is parsed out. A data frame is answered
 * with ACK or NACK and, if valid, raised through DataReceived; an ACK or NACK frame acts on the
 * pending outgoing message. Only one message can be outstanding: LastSent holds it, and setting it
 * also starts or stops a one-shot 900 ms resend timer. A timer expiry or a NACK resends it until
 * its transmit state leaves the retry sequence, and a failed resend raises SendMessageFailed.
 */
using System;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.PCTEL.DataLinkInterface
{
    using Framework;
    using DataModel;

    internal class DataLinkLayer : IDisposableImpl
    {
        #region Member Variables

        /// <summary>
        /// Sizes both the receive buffer and the serial port layer's buffer created in Create.
        /// </summary>
        private const int BufferCapacity = 4096;

        #region Events

        internal event EventHandler<MessageEventArgs> DataReceived = delegate { };
        /// <summary>
        /// Raised only when a resend throws; the argument carries the unacknowledged application
        /// message.
        /// </summary>
        internal event EventHandler<MessageEventArgs> SendMessageFailed = delegate { };

        #endregion
        #region Timers

        /// <summary>
        /// One-shot timer; the LastSent setter enables it whenever a message is pending.
        /// </summary>
        private readonly DataLinkTimer resendTimer;
        private readonly TimeSpan superVisorTimer;
        #endregion

        private Message lastSent;
        private readonly IPortLayer portLayer;
        private readonly Data buffer;
        private Boolean isOpen;
        private Boolean useAck;

        #endregion

        #region Constructor

        protected DataLinkLayer(IPortLayer portLayer)
        {
            this.portLayer = portLayer;
            this.portLayer.DataReceived += OnDataReceived;

            resendTimer = new DataLinkTimer();
            // Wait time before an unacknowledged message is resent; it is copied into the timer
            // interval below.
            superVisorTimer = TimeSpan.FromMilliseconds(900);

            buffer = new Data(BufferCapacity);

            resendTimer.Elapsed += OnElapsed;
            resendTimer.Interval = superVisorTimer.TotalMilliseconds;
            UseAck = true;
            IsOpen = false;
        }

        #endregion

        #region Properties

        internal Boolean IsOpen
        {
            get { return isOpen; }
            private set { isOpen = value; }
        }

        #endregion

        #region Static Factory Method

        /// <summary>
        /// Returns null when constructing the serial port layer throws IOException, after tracing
        /// the error, so callers must check for null; other exception types propagate.
        /// </summary>
        internal static DataLinkLayer Create(ScanChannelDescriptor descriptor)
        {
            DataLinkLayer layer = null;
            SerialPortLayer serialPortLayer = null;
            try
            {
                serialPortLayer = new SerialPortLayer(descriptor.PortName.Content, descriptor.BaudRate, 1, TimeSpan.MinValue, BufferCapacity);
                layer = new DataLinkLayer(serialPortLayer);
            }
            catch (System.IO.IOException ex)
            {
                Tracer.Write(TraceCategory.GpsBroadcasting, TraceEventType.Error, "Can not open GPS Port. ", ex);
            }
            finally
            {
                if (serialPortLayer != null) serialPortLayer.Dispose();
            }
            return layer;
        }

        #endregion

        #region Disposable Implementation

        protected override void OnDispose(Boolean disposing)
        {
            if (disposing)
            {
                var layer = portLayer as IDisposable;
                if (layer != null) layer.Dispose();
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Checks only the first count bytes of the array, matching the count reported with the
        /// received data.
        /// </summary>
        private static Boolean Contains(Byte[] array, Int32 count, Byte value)
        {
            var result = false;
            for (var i = 0; i < count; i++)
            {
                if (array[i] != value) continue;
                result = true;
                break;
            }
            return result;
        }

        #endregion

        #region Port Layer Methods

        internal Boolean Open()
        {
            IsOpen = portLayer.Open();
            return IsOpen;
        }

        /// <summary>
        /// Clearing LastSent also stops the resend timer, so a pending message is abandoned without
        /// raising SendMessageFailed.
        /// </summary>
        internal void Close()
        {
            IsOpen = false;
            portLayer.Close();
            LastSent = null;
        }

        #endregion

        #region Data Receiving

        internal void StartRead()
        {
            portLayer.StartRead();
        }

        internal void StopRead()
        {
            portLayer.StopRead();
        }

        #endregion

        #region Method - SendMessage        

        /// <summary>
        /// Returns false without sending while an earlier message still awaits acknowledgement.
        /// LastSent is set before the write, so the resend timer is already running; if the write
        /// throws, LastSent is cleared, which stops the timer, and the InvalidOperationException
        /// from the private overload is rethrown.
        /// </summary>
        internal bool SendMessage(byte[] value)
        {
            if (LastSent != null)
            {
                return false;
            }

            var newMessage = new Message(value);
            LastSent = newMessage;
            try
            {
                SendMessage(newMessage);
            }
            catch
            {
                LastSent = null;
                throw;
            }
            return true;
        }

        #endregion

        #region Event Handling

        private void OnElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            ResendMessage();
        }

        /// <summary>
        /// The buffer is scanned only when the new chunk contains the end byte 0x83, so a frame
        /// split across reads is completed by the chunk that brings its end byte; the loop drains
        /// every complete frame already buffered.
        /// </summary>
        private void OnDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e == null)
                return;
            buffer.AddData(e.Data, e.Count);
            if (Contains(e.Data, e.Count, 0x83))
            {
                BaseMessage em;
                do
                {
                    em = CreateMessage();
                    if (em != null)
                        HandleMessage(em);
                } while (em != null);
            }
        }

        /// <summary>
        /// Data frames are validated, answered with ACK or NACK when UseAck is set, and forwarded
        /// only if valid, so an invalid frame is dropped after its NACK. Other frames act on the
        /// pending outgoing message: ACK clears it and stops the timer, and NACK resends it at
        /// once.
        /// </summary>
        private void HandleMessage(BaseMessage baseMessage)
        {
            var message = baseMessage as Message;

            if (message != null)
            {
                var valid = message.IsValid();
                if (UseAck)
                    SendAckNack(valid);
                if (valid)
                {
                    DataReceived(this, new MessageEventArgs(message.ApplicationMessage));
                }
                return;
            }

            var type = baseMessage.TypeOfFrame;
            switch (type)
            {
                case TypeOfFrame.ACK:
                    LastSent = null;
                    break;
                case TypeOfFrame.NACK:
                    ResendMessage();
                    break;
                default:
                    // Any other frame type throws from inside the port layer's data-received
                    // handler.
                    throw new InvalidOperationException("The receiving message type is not supported.");
            }
        }

        private void ResendMessage()
        {
            if (LastSent != null)
            {
                // Advances the message's transmit state on each resend; once the state is outside
                // the FirstSent to RetryLast sequence, the message is dropped without an event and
                // the timer stops.
                if (LastSent.TypeOfFrame != TypeOfFrame.ACK)
                {
                    LastSent.ChangeTransmitState();

                    if (LastSent.TypeOfFrame != TypeOfFrame.FirstSent && LastSent.TypeOfFrame != TypeOfFrame.Retry1 && LastSent.TypeOfFrame != TypeOfFrame.Retry2 && LastSent.TypeOfFrame != TypeOfFrame.RetryLast)
                    {
                        LastSent = null;
                    }
                }

                if (LastSent != null)
                {
                    try
                    {
                        SendMessage(LastSent);
                        // Restarts the one-shot timer, since the LastSent setter does not run
                        // while the same message stays pending.
                        resendTimer.Enabled = true;
                    }
                    catch (InvalidOperationException ex)
                    {
                        Tracer.Write(TraceCategory.GpsBroadcasting, TraceEventType.Error, "Resend the message error.", ex);
                        MessageEventArgs args = (LastSent == null) ? new MessageEventArgs(null) : new MessageEventArgs(LastSent.ApplicationMessage);
                        SendMessageFailed(this, args);
                        LastSent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Replies are written straight to the port and never stored in LastSent, so they are not
        /// resent.
        /// </summary>
        private void SendAckNack(bool valid)
        {
            var message = valid ? (BaseMessage)new AckMessage() : (BaseMessage)new NackMessage();
            portLayer.Write(message.Data.GetInternalData(), 0, message.Length);
        }

        #endregion

        #region Message Creation Supporting Methods

        /// <summary>
        /// Returns one complete frame from the front of the buffer, or null when none is complete.
        /// Bytes before the first 130 are discarded, and an 0x83 directly preceded by 0x90 is
        /// skipped. Example: 05 82 41 90 83 42 83 is trimmed to 82 41 90 83 42 83, the 0x83 at
        /// index 3 is skipped, the end is found at index 5, and those six bytes are parsed and then
        /// removed.
        /// </summary>
        private BaseMessage CreateMessage()
        {
            BaseMessage message = null;
            var start = buffer.IndexOf(130);
            if (start > 0)
            {
                buffer.TrimLeft(start);
                start = 0;
            }
            if (start == 0)
            {
                var end = buffer.IndexOf(0x83);
                while (end != -1 && buffer[end - 1] == 0x90)
                {
                    end = buffer.IndexOf(0x83, end + 1);
                }

                if (end > 0)
                {
                    // Turns the end index into a length that includes the end byte.
                    end++;
                    // The frame type is read from the start of the buffer; anything other than ACK
                    // or NACK is parsed as a data frame.
                    var typeOfMessage = BaseMessage.GetTypeOfFrame(buffer.GetInternalData());
                    switch (typeOfMessage)
                    {
                        case TypeOfFrame.ACK:
                            message = new AckMessage(buffer.GetInternalData(), end);
                            break;
                        case TypeOfFrame.NACK:
                            message = new NackMessage(buffer.GetInternalData(), end);
                            break;
                        default:
                            message = Message.CreateFromSubstituted(buffer.GetInternalData(), end);
                            break;
                    }
                    buffer.TrimLeft(end);
                }
            }
            return message;
        }

        #endregion

        #region Helper Methods for instant modifications

        /// <summary>
        /// Every assignment, clearing included, goes through this setter, so the timer state always
        /// follows whether a message is pending.
        /// </summary>
        private Message LastSent
        {
            get { return this.lastSent; }
            set
            {
                this.lastSent = value;
                resendTimer.Enabled = (value != null);// timer starts when last sent is set. If lastsent is NULL,timer is stopped. Implicit timer start and stop.
            }
        }

        internal Boolean UseAck
        {
            get { return this.useAck; }
            set { this.useAck = value; }
        }

        #endregion

        #region Send Helper Methods

        /// <summary>
        /// Writes the already substituted bytes. Both a thrown write and a false return surface as
        /// InvalidOperationException, which ResendMessage catches and the public SendMessage
        /// rethrows.
        /// </summary>
        private void SendMessage(Message message)
        {
            var substituted = message.Substituted;
            var successWrite = false;
            try
            {
                successWrite = this.portLayer.Write(substituted, 0, substituted.Length);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.GpsBroadcasting, TraceEventType.Error, "Sending {0} message error. {1}", this.portLayer.Name, ex.ToString());
                throw new InvalidOperationException("Resend the message error in serial port.");
            }

            if (!successWrite)
            {
                Tracer.Write(TraceCategory.GpsBroadcasting, TraceEventType.Verbose, "Sending {0} message failed.", this.portLayer.Name);
                throw new InvalidOperationException("Sending bytes failed.");
            }
        }

        #endregion

        #region Timer

        /// <summary>
        /// Wraps a one-shot System.Timers.Timer and raises Elapsed on the synchronization context
        /// captured at construction; when there is no context, handlers run on the timer's own
        /// thread.
        /// </summary>
        private class DataLinkTimer : IDisposableImpl
        {
            #region Member Variables

            private readonly System.Timers.Timer resendTimer;
            private readonly System.Threading.SynchronizationContext synchronizationContext;

            #endregion
            #region Events

            public event System.Timers.ElapsedEventHandler Elapsed = delegate { };

            #endregion
            #region Constructor

            public DataLinkTimer()
            {
                resendTimer = new System.Timers.Timer();
                this.synchronizationContext = System.Threading.SynchronizationContext.Current;

                // Each expiry needs Enabled set again, which ResendMessage does after every
                // successful resend.
                resendTimer.AutoReset = false;
                resendTimer.Elapsed += OnResendTimerElapsed;
            }

            #endregion
            #region Public Properties

            public double Interval
            {
                set { resendTimer.Interval = value; }
            }

            public bool Enabled
            {
                set { resendTimer.Enabled = value; }
            }

            #endregion
            #region Disposable Implementation

            protected override void OnDispose(Boolean disposing)
            {
                if (disposing)
                {
                    resendTimer.Dispose();
                }
            }

            #endregion
            #region Event Handling

            private void OnResendTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
            {
                if (synchronizationContext != null)
                    synchronizationContext.Post(OnTimer, e);
                else
                    OnTimer(e);
            }

            private void OnTimer(object state)
            {
                Elapsed(this, (System.Timers.ElapsedEventArgs)state);
            }

            #endregion
        }

        #endregion
    }

}
