/*
 * Sends frames over a port layer one request at a time and turns the bytes it receives into
 * payload messages that are raised as events. A single-count semaphore gates Send, and it is
 * released when a response or error message arrives, when the response timer elapses, or at once
 * if nothing could be sent. Received bytes are moved onto the synchronizer thread, gathered by the
 * framer and split into messages. Some snack and response messages on service 0 drive an
 * authentication or reservation handshake and then resend the last frame, keeping the semaphore
 * held until the retried request is answered. An optional mediator can take over activation,
 * intercept messages and receive errors.
 */
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.Authentication;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.IdentityRepository;
using Timer = System.Timers.Timer;

namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    [System.CLSCompliant(false)]
    public partial class DataLink : IDisposableImpl, IDataLink
    {
        #region IDataLink Members

        /// <summary>
        /// With a mediator the link counts as activated without opening the port here, because
        /// SetMediator already opened it; otherwise the result of OpenPortLayer decides.
        /// </summary>
        public bool Activate()
        {
            if (!IsActivated)
            {
                IsActivated = HasMediator || OpenPortLayer();
            }

            return IsActivated;
        }

        /// <summary>
        /// Returns true once the link is inactive; an already inactive link returns true at once.
        /// </summary>
        public bool Deactivate()
        {
            if (IsActivated)
            {
                // With a mediator the flag is cleared without closing the port; without one, the
                // flag is cleared only if ClosePortLayer reports success.
                IsActivated = !HasMediator && !ClosePortLayer();
            }

            return !IsActivated;
        }

        public bool IsActivated { get; protected set; }

        /// <summary>
        /// Reads the configuration section on every get and picks the device entry whose model
        /// identity equals this link's identity; if no entry matches, an empty LogIdElement is
        /// returned.
        /// </summary>
        public LogIdElement LogIdConfiguration
        {
            get
            {
                var configuration = OnDeviceLogIdConfigurationSection.CreateConfigurationSection();
                var device =
                    configuration.Devices.OfType<LogIdDeviceElement>().FirstOrDefault(logId => modelIdentity == new Identity(logId.ModelIdentity));

                return device != null
                           ? device.LogId
                           : new LogIdElement();
            }
        }

        /// <summary>
        /// Waits at most 10 seconds for the previous request to finish before giving up.
        /// </summary>
        public bool Send(DataFrame frame)
        {
            return Send(frame, TimeSpan.FromSeconds(10));
        }

        /// <summary>
        /// Returns true once the frame is dispatched, not when it is answered; the semaphore stays
        /// taken until a response or error arrives or ResponseTimeout elapses, so the next Send
        /// blocks until then.
        /// </summary>
        public bool Send(DataFrame frame, TimeSpan accessTimeout)
        {
            var result = false;
            // Send must run on a thread other than the synchronizer's, because replies are handled
            // on that thread and release the semaphore there; a call from that thread could
            // otherwise wait on itself.
            if (!dataContextSynchronizer.InvokeRequired)
            {
                Tracer.Write(TraceEventType.Error, "Framer was disposed called from the wrong thread.");
            }
            else if (semaphore.WaitOne(accessTimeout))
            {
                if (portLayer != null && (IsActivated || HasMediator))
                {
                    // Starts the fallback release, so a request that is never answered frees the
                    // link after ResponseTimeout (4 seconds unless changed).
                    semaphoreReleaseTimer.Start();
                    // Kept so the handshake can resend this frame once authentication or
                    // reservation succeeds.
                    lastFrameSent = frame;
                    MessageDispatch(frame);

                    // Sent message notification and resulting flow should
                    // not block the current thread so we continue here.

                    result = true;
                }
                else
                {
                    // Nothing was sent, so the slot is freed at once rather than left for the
                    // timer.
                    ReleaseSemaphore();
                }
            }
            else
            {
                Tracer.Write(TraceEventType.Error, "Failed to acquire access to the send method in a timely manner.");
            }

            return result;
        }

        /// <summary>
        /// Backed by the release timer's interval in milliseconds, so a change applies from the
        /// next Start.
        /// </summary>
        public TimeSpan ResponseTimeout
        {
            get { return TimeSpan.FromMilliseconds(semaphoreReleaseTimer.Interval); }
            set { semaphoreReleaseTimer.Interval = value.TotalMilliseconds; }
        }

        public event EventHandler<FrameEventArgs> Received;

        public event EventHandler<FrameEventArgs> Sent;

        /// <summary>
        /// Starts with an empty handler, so it can be raised without a null check.
        /// </summary>
        public event EventHandler<ErrorReceivedEventArgs> ErrorReceived = (sender, arg) => { };
        #endregion

        /// <summary>
        /// Opens the port and registers Send as the mediator's send callback; passing null only
        /// clears the field and leaves the port as it is.
        /// </summary>
        public void SetMediator(OdmDataLinkMediator mediator)
        {
            this.mediator = mediator;

            if (HasMediator)
            {
                OpenPortLayer();

                this.mediator.SetSendCallback(Send);
            }
        }

        /// <summary>
        /// The framer is required, but a null port layer is only traced; such a link can be built,
        /// yet Send never dispatches and frees the semaphore at once.
        /// </summary>
        public DataLink(IPortLayer portLayer, IFramer framer, Identity modelIdentity, ITracer tracer = null)
        {
            this.framer = Enforce.ArgumentNotNull(framer, "framer");
            Tracer = tracer ?? new TracerWithContext(TraceCategory.OdmDataFlow, string.Empty, 0);

            // Starts the thread that all received data is handled on.
            dataContextSynchronizer = new Synchronizer("OnDeviceDatalink");
            dataContextSynchronizer.Start();

            // One count: only one request may be in flight at a time.
            semaphore = new Semaphore(1, 1);
            semaphoreReleaseTimer = new Timer(TimeSpan.FromSeconds(4).TotalMilliseconds);
            semaphoreReleaseTimer.Elapsed += OnTimerElapsed;

            authenticator = new OnDeviceAuthenticator(Tracer);

            if (portLayer != null)
            {
                this.portLayer = portLayer;
                this.portLayer.DataReceived += OnReceived;
                this.portLayer.ErrorReceived += OnErrorReceived;
            }
            else
            {
                Tracer.Write(TraceEventType.Error, "A NULL port layer is invalid for the data link.");
            }

            this.modelIdentity = modelIdentity;
        }

        // Using the .Net 4.0 reference rules for dispose pattern
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write("Data link disposed...");

                if (portLayer != null)
                {
                    portLayer.StopRead();
                    portLayer.Close();

                    portLayer.DataReceived -= OnReceived;
                    portLayer.ErrorReceived -= OnErrorReceived;

                    var disposable = portLayer as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }

                    portLayer = null;
                }

                if (HasMediator)
                {
                    mediator.SetSendCallback(null);
                    mediator = null;
                }

                if (dataContextSynchronizer != null)
                {
                    dataContextSynchronizer.Stop();
                    dataContextSynchronizer.Dispose();
                    dataContextSynchronizer = null;
                }

                if (semaphore != null)
                {
                    semaphore.Dispose();
                    semaphore = null;
                }

                if (semaphoreReleaseTimer != null)
                {
                    semaphoreReleaseTimer.Stop();
                    semaphoreReleaseTimer.Elapsed -= OnTimerElapsed;
                    semaphoreReleaseTimer.Dispose();
                    semaphoreReleaseTimer = null;
                }
            }
        }

        /// <summary>
        /// Raises Received only while activated; messages that arrive while inactive are dropped.
        /// </summary>
        protected virtual void ReceivedMessage(PayloadMessage message)
        {
            if (IsActivated)
            {
                var eventArgs = new FrameEventArgs
                {
                    Frame = message
                };

                if (Received != null)
                {
                    Received(this, eventArgs);
                }
            }
        }

        protected virtual void SentMessage(DataFrame frame)
        {
            if (IsActivated)
            {
                var eventArgs = new FrameEventArgs
                {
                    Frame = frame
                };

                if (Sent != null)
                {
                    Sent(this, eventArgs);
                }
            }
        }

        protected ITracer Tracer { get; private set; }

        private bool HasMediator
        {
            get { return mediator != null; }
        }

        /// <summary>
        /// Only acts when a mediator is set: it raises this link's ErrorReceived, passes the error
        /// on to the mediator, closes the port and marks the link inactive. Without a mediator,
        /// port errors are not handled here.
        /// </summary>
        private void OnErrorReceived(object sender, ErrorReceivedEventArgs e)
        {
            if (HasMediator)
            {
                Tracer.Write("Communications on the data link stopped...");

                ErrorReceived(sender, e);
                mediator.FireErrorReceived(sender, e);

                portLayer.Close();
                IsActivated = false;
            }
        }

        private void OnReceived(object sender, DataReceivedEventArgs args)
        {
            ExtractMessages(new Data(args.Data, args.Count));
        }

        /// <summary>
        /// Re-posts itself onto the synchronizer thread, so the framer buffer is only touched from
        /// that one thread.
        /// </summary>
        private void ExtractMessages(Data data)
        {
            if (dataContextSynchronizer.InvokeRequired)
            {
                dataContextSynchronizer.BeginInvoke(new Action<Data>(ExtractMessages), data);
            }
            else if (data.Count > 0)
            {
                // The framer buffers partial data, so a message split across two reads is returned
                // only once it is complete.
                framer.Buffer.AddData(data);

                foreach (var messageData in framer.Messages())
                {
                    if (messageData.Count > 0)
                    {
                        var message = new PayloadMessage(messageData);

                        // A message the mediator intercepts is hidden from Received, except
                        // responses and errors, which are always raised so callers see the answer
                        // to their request.
                        var intercept = HasMediator && mediator.Intercept(message);
                        var serverCommunication = message.MessageType == MessageTypeResponse
                                   || message.MessageType == MessageTypeError;

                        if (!intercept || serverCommunication)
                        {
                            ReceivedMessage(message);
                        }

                        // While the handshake is running the semaphore stays held; only an answer
                        // the handshake does not handle frees the link for the next Send.
                        if (!ServerCommunicationOverride(message))
                        {
                            if (serverCommunication)
                            {
                                ReleaseSemaphore();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the message started a handshake step. For example, a snack whose first
        /// two bytes read 1 starts authentication; the response with operation 22 leads to sending
        /// the signed challenge; the response with operation 23 resends the last frame. A service 0
        /// response with any other operation returns false.
        /// </summary>
        private bool ServerCommunicationOverride(PayloadMessage message)
        {
            var result = true;

            if (message.MessageType == MessageTypeSnack
                || (message.MessageType == MessageTypeResponse
                    && message.ServiceId == OperationSetServiceId))
            {
                if (IsAuthenticationRequiredSnack(message))
                {
                    SendClientAuthenticationStart();
                }
                else if (IsClientAuthenticationStartResponseSuccess(message))
                {
                    SendClientChallengeResponse(message);
                }
                else if (IsNotReservedSnack(message))
                {
                    SendReserveService(message);
                }
                else if (IsClientChallengeResponseResponseSuccess(message) || IsReserveServiceResponseSuccess(message))
                {
                    ResendLastFrameSent();
                }
                else
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reads the first two payload bytes as a UInt16 in the machine's byte order; a payload
        /// shorter than two bytes never matches.
        /// </summary>
        private static bool IsAuthenticationRequiredSnack(PayloadMessage message)
        {
            if (message.MessageType != MessageTypeSnack)
            {
                return false;
            }

            if (message.Payload == null || message.Payload.Length < sizeof(ushort))
            {
                return false;
            }

            return BitConverter.ToUInt16(message.Payload, 0) == 0x01;
        }

        /// <summary>
        /// Matches on service, context and operation only; the payload is not checked.
        /// </summary>
        private static bool IsClientAuthenticationStartResponseSuccess(PayloadMessage message)
        {
            if (message.MessageType != MessageTypeResponse)
            {
                return false;
            }

            if (message.ServiceId != OperationSetServiceId)
            {
                return false;
            }

            if (message.ContextId != OperationSetContextId)
            {
                return false;
            }

            return message.OperationId == ClientAuthenticationStartOperationId;
        }

        private static bool IsClientChallengeResponseResponseSuccess(PayloadMessage message)
        {
            return message.MessageType == MessageTypeResponse
                   && message.ServiceId == OperationSetServiceId
                   && message.ContextId == OperationSetContextId
                   && message.OperationId == ClientChallengeResponseOperationId;
        }

        /// <summary>
        /// Same two-byte check as IsAuthenticationRequiredSnack, matched against the value 6.
        /// </summary>
        private static bool IsNotReservedSnack(PayloadMessage message)
        {
            if (message.MessageType != MessageTypeSnack)
            {
                return false;
            }

            if (message.Payload == null || message.Payload.Length < sizeof(ushort))
            {
                return false;
            }

            return BitConverter.ToUInt16(message.Payload, 0) == 0x06;
        }

        private static bool IsReserveServiceResponseSuccess(PayloadMessage message)
        {
            if (message.MessageType != MessageTypeResponse)
            {
                return false;
            }

            return message.ServiceId == OperationSetServiceId
                   && message.ContextId == OperationSetContextId
                   && message.OperationId == ReserveServiceOperationId;
        }

        private void SendClientAuthenticationStart()
        {
            Tracer.Write("Processing authentication request...");

            MessageDispatch(new ClientAuthenticationStart(2));
        }

        /// <summary>
        /// The challenge payload is a UInt16 length followed by that many bytes. With a 10-byte
        /// payload, a length of 8 is accepted, while a length of 9 fails because 9 &gt; 8, and the
        /// reply is then skipped with an error trace.
        /// </summary>
        private void SendClientChallengeResponse(PayloadMessage message)
        {
            Tracer.Write("Providing authentication credentials...");

            if (message.Payload == null || message.Payload.Length < sizeof(ushort))
            {
                Tracer.Write(TraceEventType.Error, "The authentication challenge is missing its length.");
                return;
            }

            var len = BitConverter.ToUInt16(message.Payload, 0);
            if (len > message.Payload.Length - sizeof(ushort))
            {
                Tracer.Write(TraceEventType.Error, "The authentication challenge length exceeds the message payload.");
                return;
            }

            var challenge = new byte[len];
            // Starts at offset 2 to skip the length prefix.
            Array.Copy(message.Payload, 2, challenge, 0, len);

            var signedChallenge = authenticator.SignChallenge(challenge);
            var credentialChallenge = authenticator.CreateChallenge();

            // Sends the signed challenge together with a new challenge from the authenticator,
            // each preceded by its length cast to UInt16.
            MessageDispatch(new ClientChallengeResponse((ushort) signedChallenge.Count(), signedChallenge,
                                                        (ushort) credentialChallenge.Count(),
                                                        credentialChallenge));
        }

        private void SendReserveService(PayloadMessage message)
        {
            Tracer.Write("Sending reservation request...");

            // Echoes the service and context ids from the snack so the reservation targets the
            // same service.
            MessageDispatch(new ReserveService(message.ServiceId, message.ContextId));
        }

        private void ResendLastFrameSent()
        {
            Tracer.Write("Retrying last request...");

            // Resends the frame stored by the last successful Send; the semaphore is still held
            // from that call.
            MessageDispatch(lastFrameSent);
        }

        /// <summary>
        /// Stopping the timer first keeps the timer from releasing a second time for the same
        /// request.
        /// </summary>
        private void ReleaseSemaphore()
        {
            semaphoreReleaseTimer.Stop();

            if (semaphore != null)
            {
                try
                {
                    // A release can still come twice, once from the timer and once from a late
                    // response; the extra release is caught and traced as a warning instead of
                    // throwing.
                    semaphore.Release();
                }
                catch (SemaphoreFullException exception)
                {
                    Tracer.Write(TraceCategory.OdmDataFlow, TraceEventType.Warning,
                                 "An attempt to release the sending semaphore would have exceeded the maximum count.",
                                 exception);
                }
            }
        }

        /// <summary>
        /// Runs on a timer thread; it frees the link when no response arrived within
        /// ResponseTimeout.
        /// </summary>
        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            ReleaseSemaphore();
        }

        /// <summary>
        /// Message type and operation ids compared against the fields of received PayloadMessages.
        /// </summary>
        private const int MessageTypeResponse = 2;
        private const int MessageTypeError = 3;
        private const int MessageTypeSnack = 5;
        private const int OperationSetServiceId = 0;
        private const int OperationSetContextId = 0;
        private const int ReserveServiceOperationId = 20;
        private const int ClientAuthenticationStartOperationId = 22;
        private const int ClientChallengeResponseOperationId = 23;

        private readonly IFramer framer;
        private IPortLayer portLayer;
        /// <summary>
        /// Thread that owns the framer buffer and the handling of received messages.
        /// </summary>
        private Synchronizer dataContextSynchronizer;
        private Semaphore semaphore;
        private Timer semaphoreReleaseTimer;
        private OdmDataLinkMediator mediator;
        private readonly Identity modelIdentity;
        /// <summary>
        /// Set by Send and read by ResendLastFrameSent on the synchronizer thread.
        /// </summary>
        private DataFrame lastFrameSent;
        private readonly OnDeviceAuthenticator authenticator;
    }
}
