namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    using System;

    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The base for all decoded messages.
    /// </summary>
    [Serializable]
    public abstract class DecodedMessage : Message
    {
        private Exception thrownException;

        private readonly object tryDecodeLock;

        /// <summary>
        /// The Context of the message.
        /// </summary>
        private DecoderContext context;

        /// <summary>
        /// Indicates that this message is a historical state dump.
        /// </summary>
        private int historicalStateGeneration;

        /// <summary>
        /// The start of the payload data for the message.
        /// </summary>
        private int payloadStart;

        /// <summary>
        /// The start of the vendor frame if it exists or -1 if it does not exist.
        /// </summary>
        private int vendorFrameStart;

        /// <summary>
        /// Indicates that the payload data should be treated as ascii regardless of what the identity status of the payload producer is.
        /// </summary>
        private bool treatPayloadAsAscii;

        /// <summary>
        /// Decode this message due to the request of the user.
        /// </summary>
        protected abstract void DecodeMessage();

        /// <summary>
        /// Gets or sets the Context of the message.
        /// </summary>
        public DecoderContext Context
        {
            get
            {

                return this.context;
            }

            set
            {
                this.context = value;
            }
        }

        /// <summary>
        /// Gets or sets the HistoricalStateGeneration. This number starts at 0 for the latest state. All messages with a non zero generation are historical and should not be displayed to the user.
        /// </summary>
        public int HistoricalStateGeneration
        {
            get
            {

                return this.historicalStateGeneration;
            }

            set
            {
                this.historicalStateGeneration = value;
            }
        }

        /// <summary>
        /// Gets or sets the PayloadStart.
        /// </summary>
        public virtual int PayloadStart
        {
            get
            {

                return this.payloadStart;
            }

            set
            {
                this.payloadStart = value;
            }
        }

        /// <summary>
        /// Gets or sets the VendorFrameStart.
        /// </summary>
        public int VendorFrameStart
        {
            get
            {

                return this.vendorFrameStart;
            }

            set
            {
                this.vendorFrameStart = value;
            }
        }

        /// <summary>
        /// Gets or sets the direction of the message.
        /// This value will be retrieved from the context.
        /// </summary>
        public virtual MessageDirection Direction
        {
            get
            {

                return this.Context.Direction;
            }

            set
            {
                this.Context.Direction = value;
            }
        }

        /// <summary>
        /// Gets the CombinedMessageTime.
        /// </summary>
        public MessageTimeCombo CombinedMessageTime
        {
            get
            {
                if (this.Context != null)
                {
                    if (this.Context.TryGetInformationElementDouble(DecoderContextInformationDouble.DeviceTime, out double deviceTime))
                    {
                        return new MessageTimeCombo(this.UtcTime, deviceTime % DecoderContext.MillisecondsPerDay);
                    }
                }

                return new MessageTimeCombo(this.UtcTime, null);
            }
        }

        /// <summary>
        /// Gets a value indicating whether to treat payload as ascii, regardless of what the identity status of the payload producer is.
        /// </summary>
        public bool TreatPayloadAsAscii
        {
            get
            {

                return this.treatPayloadAsAscii;
            }

            protected set
            {
                this.treatPayloadAsAscii = value;
            }
        }

        /// <summary>
        /// Identifies the desired message .
        /// </summary>
        /// <param name="manager">The HierarchyManager that contains information about the hierarchal tree structure for the msg.</param>
        /// <param name="typeManager">The msgs TypeManager.</param>
        /// <param name="data">The <see cref="Frame"/> to identify.</param>
        /// <param name="parentType">The type of the containing message.</param>
        /// <param name="context">Optional <see cref="MessageIdentificationContext"/> to get decoded information from.</param>
        /// <returns>The identified message.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="data"/> is null.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="manager"/> is null.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="typeManager"/> is null.</exception>
        public static Message IdentifyMessage(HierarchyManager manager, TypeManager<MessageAttribute> typeManager, Frame data, Type parentType, MessageIdentificationContext context)
        {
            Message msg = null;
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            if (manager == null)
            {
                throw new ArgumentNullException("manager");
            }
            else if (typeManager == null)
            {
                throw new ArgumentNullException("typeManager");
            }

            if (data is ObjectFrame)
            {
                var atr = typeManager.GetAttribute(data.Identity);
                if (atr != null)
                {
                    if (!manager.IsParent(atr.Type))
                    {
                        msg = atr.CreateMessage(data);
                    }
                }
            }
            else
            {
                var ptm = manager.GetSpecificChildType(parentType);
                msg = ptm.Identify(manager, null, data, context);
            }

            if (msg != null)
            {
                var dmd = (DecodedMessage)msg;
                dmd.InitializeFromContext(context);
            }

            return msg;
        }

        /// <summary>
        /// Tries recursively to decode this message.
        /// </summary>
        /// <returns>true, if the decoding was successful, false otherwise.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031", Justification = "Catch a more specific exception than 'Exception' or rethrow the exception. The genric exception is rethrown!")]
        public bool TryDecodeMessage()
        {
            bool moreThanAnyDecoderException = false;

            if (this.MessageState != MessageState.Decoded)
            {
                lock (this.tryDecodeLock)
                {
                    if (this.MessageState != MessageState.Decoded)
                    {
                        try
                        {
                            this.DecodeMessage();
                        }
                        catch (DecoderException ex)
                        {
                            this.thrownException = ex.InnerException;
                        }
                        catch (ArgumentNullException ex)
                        {
                            this.thrownException = ex;
                        }
                        catch (NullReferenceException ex)
                        {
                            this.thrownException = ex;
                        }
                        catch (InvalidOperationException ex)
                        {
                            this.thrownException = ex;
                        }
                        catch (NotImplementedException ex)
                        {
                            this.thrownException = ex;
                        }
                        catch (IndexOutOfRangeException ex)
                        {
                            this.thrownException = ex;
                        }
                        catch (ArgumentOutOfRangeException ex)
                        {
                            this.thrownException = ex;
                        }
                        catch (FormatException ex)
                        {
                            this.thrownException = ex;
                        }
                        catch (ArgumentException ex)
                        {
                            this.thrownException = ex;
                        }
                        catch (OverflowException ex)
                        {
                            this.thrownException = ex;
                        }
                        catch (Exception ex)
                        {
                            this.thrownException = ex;
                            moreThanAnyDecoderException = true;
                        }

                        if (this.thrownException != null)
                        {
                            this.MessageState = MessageState.DecodingFailed;

                            this.Context.AddDecodingError(this.thrownException.Message);

                            Tracer.Write(TraceCategory.Decoding, TraceEventType.Verbose, "Message decoding failed: {0}", this.thrownException.ToString());

                            if (moreThanAnyDecoderException)
                            {
                                // In production code one should not rethrow any generic exception!!!
                                this.RethrowException();
                            }
                        }

                        return this.MessageState == MessageState.Decoded;
                    }
                }
            }

            return this.MessageState == MessageState.Decoded;
        }
        
        /// <summary>
        /// Rethrow the internal exception if any.
        /// </summary>
        public void RethrowException()
        {
            if (this.thrownException != null)
            {
                throw this.thrownException;
            }
        }

        /// <summary>
        /// Initializes the Object based on the context
        /// </summary>
        /// <param name="msgIdContext">MessageIdentificationContext with the relevant information</param>
        public virtual void InitializeFromContext(MessageIdentificationContext msgIdContext)
        {
            this.Direction          = msgIdContext.Direction;

            this.PayloadStart       = msgIdContext.PayloadStart;
            this.VendorFrameStart   = msgIdContext.VendorFrameStart;
        }

        /// <summary>
        /// This method identifies the next message based on the current messages cursor.
        /// </summary>
        /// <param name="manager">The <see cref="HierarchyManager"/> that contains the hierarchies for all messages.</param>
        /// <param name="data">The <see cref="Frame"/> to identify.</param>
        /// <param name="cursor">The cursor that gets info for the next message.</param>
        /// <param name="parentType">The type of the parent message.</param>
        /// <param name="context">The <see cref="MessageIdentificationContext"/> for the Message.</param>
        /// <param name="value">The value used to identify the message.</param>
        /// <returns>A new Message.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="manager"/> is null.</exception>
        protected static Message InternalIdentifyMessage(HierarchyManager manager, Frame data, Cursor cursor, Type parentType, MessageIdentificationContext context, object value)
        {
            if (manager == null)
            {
                throw new ArgumentNullException("manager");
            }

            var child = manager.GetChild(parentType, value);
            if (child != null)
            {
                return child.Identify(manager, cursor, data, context);
            }

            return null;
        }

        /// <summary>
        /// This method creates a new instance of the Type.
        /// </summary>
        /// <param name="manager">The <see cref="HierarchyManager"/> that contains the hierarchies for all messages.</param>
        /// <param name="data">Contains the data to decode.</param>
        /// <param name="type">Identifies which type is supposed to be parsed.</param>
        /// <returns>A new Message.</returns>
        protected static Message InternalCreateMessage(HierarchyManager manager, Frame data, Type type)
        {
            Message msg = null;

            var msgAttribute = manager.TypeManager.GetAttribute(type);
            if (msgAttribute != null)
            {
                msg = msgAttribute.CreateMessage(data);
            }

            return msg;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DecodedMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity of the decoded message.</param>
        /// <param name="frame">The frame related to the message.</param>
        protected DecodedMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            this.tryDecodeLock = new object();
            this.Context = new DecoderContext();
            this.VendorFrameStart = -1;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this object is decoded.
        /// </summary>
        protected bool IsDecoded
        {
            get
            {
                return this.MessageState == MessageState.Decoded;
            }

            set
            {
                this.MessageState = value ? MessageState.Decoded : MessageState.Decoding;
            }
        }
    }
}
