/*
 * Turns the asynchronous message exchange with one AcmDevice into a blocking call. Execute works
 * out which reply the request should produce, subscribes to the device's OnMessageReceived event,
 * sends the command, and then spins until OnMessageReceived passes a matching reply to a callback
 * or 3000 ms pass. The callback, the expected reply code and the stream number are instance fields
 * shared by the calling thread and the thread that raises the event. The subscription stays in
 * place after Execute returns and is removed only by Dispose, so each instance should be disposed
 * once its requests are done.
 */
namespace NORRIRA.AcuR2Api
{
    using System;
    using System.Threading;

    using NORRIRA.AcuR2Api.Messages;
    using NORRIRA.Domain.Components;

    public class PerformRequestSynchronously : IDisposable
    {
        /// <summary>
        /// Set by Execute to store the reply and end the wait. OnMessageReceived ignores every
        /// message while it is null, and Dispose clears it.
        /// </summary>
        private Action<object> actionInternal;
        
        /// <summary>
        /// Maximum wait for a reply, in milliseconds; after it Execute stops waiting and returns
        /// default(T).
        /// </summary>
        private const int HandlerTimeout = 3000;

        private AcmDevice acmDevice;

        /// <summary>
        /// Stream the last request targets; only acknowledgements to the three stream commands in
        /// OnMessageReceived are compared with it.
        /// </summary>
        private StreamType streamNumber;

        /// <summary>
        /// Request code of the last command sent, kept so that generic acknowledgements can be
        /// matched against it.
        /// </summary>
        private MessageParseCode messageType;

        /// <summary>
        /// Reply code that answers messageType, or Undefined when no reply is mapped for it.
        /// </summary>
        private MessageParseCode expectedMessageType;

        private Guid id;

        public Guid ID
        {
            get
            {
                return this.id;
            }
            private set
            {
                id = value;
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PerformRequestSynchronously"/> class.
        /// </summary>
        internal PerformRequestSynchronously(AcmDevice acmDevice)
        {
            ID = Guid.NewGuid();
            this.acmDevice = acmDevice;
        }

        /// <summary>
        /// Uses default(StreamType), which only matters for the stream commands: their
        /// acknowledgement must then carry that default stream type.
        /// </summary>
        internal T Execute<T>(MessageComposer messageComposer)
        {
            return this.Execute<T>(messageComposer, default(StreamType));
        }

        internal T Execute<T>(MessageComposer messageComposer, StreamType streamNumber)
        {
            // Stays default(T) when the device or composer is null, when SendCommand reports
            // failure, or when no matching reply arrives in time.
            T returnValue = default(T);

            if (this.acmDevice != null && messageComposer != null)
            {
                this.streamNumber = streamNumber;

                // Must run before subscribing and sending, so the handler already knows which
                // reply to accept when one arrives.
                this.SetExpectedMessageType(messageComposer.MessageParseCode);

                // Subscribing before sending means a fast reply is not raised with no handler
                // attached. The handler is removed only in Dispose, not here, so each Execute call
                // on one instance adds another subscription.
                this.acmDevice.OnMessageReceived += this.OnMessageReceived;

                if (this.acmDevice.SendCommand(messageComposer))
                {
                    var proceedReturn = false;

                    // The callback writes the captured returnValue and flag from the event thread.
                    // It is assigned only after SendCommand returns true, and until then the
                    // handler drops replies because actionInternal is null.
                    this.actionInternal = delegate(object newObject) { returnValue = (T)newObject; proceedReturn = true; };
                    // Waits, yielding as SpinWait does, until the flag is set or HandlerTimeout
                    // elapses. The result of SpinUntil is not checked, so on a timeout Execute
                    // returns whatever returnValue holds.
                    SpinWait.SpinUntil(
                        delegate
                        {
                            // Full fence, so each poll reads the flag written on the event thread
                            // rather than a cached value.
                            Thread.MemoryBarrier();
                            return proceedReturn;
                        }, HandlerTimeout);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Empty once Dispose has dropped the device, which makes the serial comparison in
        /// OnMessageReceived fail for any device with a non-empty serial number.
        /// </summary>
        private string SerialNumber
        {
            get
            {
                if (this.acmDevice != null)
                {
                    return this.acmDevice.SerialNumber;
                }
                return string.Empty;
            }
        }

        private bool disposed;

        private bool Disposed
        {
            get
            {
                return this.disposed;
            }
            set
            {
                this.disposed = value;
            }
        }
        /// <summary>
        /// Dispose
        /// </summary>
        private void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls do nothing. It is set in finally, so a failure
            // inside still marks the object disposed.
            if (!this.Disposed)
            {
                try
                {
                    if (this.actionInternal != null)
                    {
                        this.actionInternal = null;
                    }

                    if (this.acmDevice != null)
                    {
                        // Unsubscribes whether or not disposing is true, so the device no longer
                        // holds this instance through its event.
                        this.acmDevice.OnMessageReceived -= OnMessageReceived;
                    }

                    if (disposing)
                    {
                        if (this.acmDevice != null)
                        {
                            this.acmDevice = null;
                        }
                    }
                }
                finally
                {
                    this.Disposed = true;
                }
            }
        }

        /// <summary>
        /// Sets the type of the expected message.
        /// </summary>
        private void SetExpectedMessageType(MessageParseCode messageType)
        {
            // For example, ToDeviceRequestTimestamp maps to FromDeviceReturnTimestamp, while all
            // eight command codes share FromDeviceAcmMessageResponse. A code that is not listed
            // keeps Undefined, so OnMessageReceived accepts nothing and Execute waits the full
            // timeout.
            this.messageType = messageType;
            expectedMessageType = MessageParseCode.Undefined;
            if (this.messageType != MessageParseCode.Undefined)
            {
                switch (this.messageType)
                {
                    case MessageParseCode.ToDeviceRequestAudioStreamConfig:
                        expectedMessageType = MessageParseCode.FromDeviceReturnAudioStreamConfig;
                        break;

                    case MessageParseCode.ToDeviceRequestTimestamp:
                        expectedMessageType = MessageParseCode.FromDeviceReturnTimestamp;
                        break;

                    case MessageParseCode.ToDeviceConfigureAudioStreams:
                    case MessageParseCode.ToDeviceProgramConfigData:
                    case MessageParseCode.ToDeviceCommandPlayingSpeechClip:
                    case MessageParseCode.ToDeviceCommandAudioStreaming:
                    case MessageParseCode.ToDeviceCommandSetTime:
                    case MessageParseCode.ToDeviceCommandEraseAudioClips:
                    case MessageParseCode.ToDeviceCommandResetAcm:
                    case MessageParseCode.ToDeviceCommandPlaySyncedSpeechClip:
                        expectedMessageType = MessageParseCode.FromDeviceAcmMessageResponse;
                        break;

                    case MessageParseCode.ToDeviceRequestAudioClipDirectory:
                        expectedMessageType = MessageParseCode.FromDeviceReturnAudioClipDirectory;
                        break;

                    case MessageParseCode.ToDeviceRequestConfigData:
                        expectedMessageType = MessageParseCode.FromDeviceReturnConfigData;
                        break;

                    case MessageParseCode.ToDeviceRequestFirmwareVersion:
                        expectedMessageType = MessageParseCode.FromDeviceReturnFirmwareVersion;
                        break;
                }
            }
        }

        /// <summary>
        /// OnMessageReceived
        /// </summary>
        private void OnMessageReceived(object sender, MessageReceivedEventArgs messageArgs)
        {
            // Accepts only messages from the device this instance was built for, and only after a
            // request with a known reply has been prepared.
            if (this.SerialNumber == ((AcmDevice)sender).SerialNumber &&
                expectedMessageType != MessageParseCode.Undefined && actionInternal != null && messageArgs != null)
            {
                // Replies of other types, such as streaming packets or replies to other requests,
                // are skipped without ending the wait.
                if (messageArgs.MessageType == expectedMessageType)
                {
                    // Each branch passes a payload object that the callback casts to T, so T must
                    // match the payload type of the request, or the cast throws inside the event
                    // handler.
                    switch (expectedMessageType)
                    {
                        case MessageParseCode.FromDeviceReturnAudioStreamConfig:
                            if (messageArgs.AudioConfigMessage != null)
                            {
                                actionInternal(messageArgs.AudioConfigMessage.AudioConfig);
                            }

                            break;

                        case MessageParseCode.FromDeviceReturnTimestamp:
                            if (messageArgs.DeviceTimeStampMessage != null)
                            {
                                actionInternal(messageArgs.DeviceTimeStampMessage.TimeStamp);
                            }

                            break;

                        case MessageParseCode.FromDeviceAcmMessageResponse:
                            // The device sends one acknowledgement type for many commands, so
                            // AcknowledgeParseCode must equal the code that was sent; an
                            // acknowledgement for a different command is ignored.
                            if (messageArgs.RequestResultMessage != null && messageArgs.RequestResultMessage.AcknowledgeParseCode == messageType)
                            {
                                switch (this.messageType)
                                {
                                    case MessageParseCode.ToDeviceCommandPlayingSpeechClip:
                                    case MessageParseCode.ToDeviceCommandAudioStreaming:
                                    case MessageParseCode.ToDeviceCommandPlaySyncedSpeechClip:

                                        // For these stream commands the acknowledgement must also
                                        // name the stream Execute was given; a reply for another
                                        // stream leaves the wait running.
                                        if (messageArgs.RequestResultMessage.StreamType == streamNumber)
                                        {
                                            actionInternal(messageArgs.RequestResultMessage.ResponseStatus);
                                        }
                                        break;

                                    default:
                                        actionInternal(messageArgs.RequestResultMessage.ResponseStatus);
                                        break;
                                }
                            }

                            break;

                        case MessageParseCode.FromDeviceReturnConfigData:
                            if (messageArgs.DeviceConfigMessage != null)
                            {
                                actionInternal(messageArgs.DeviceConfigMessage.DeviceConfig);
                            }

                            break;

                        case MessageParseCode.FromDeviceReturnFirmwareVersion:
                            if (messageArgs.FirmwareVersionMessage != null)
                            {
                                actionInternal(messageArgs.FirmwareVersionMessage.FirmwareVersion);
                            }

                            break;

                        case MessageParseCode.FromDeviceReturnAudioClipDirectory:
                            if (messageArgs.AudioClipsMessage != null)
                            {
                                actionInternal(messageArgs.AudioClipsMessage.ClipList);
                            }

                            break;

                        case MessageParseCode.FromDeviceAcmAudioStreamingPacket:
                        default:
                            break;
                    }
                }
            }
        }
    }
}
