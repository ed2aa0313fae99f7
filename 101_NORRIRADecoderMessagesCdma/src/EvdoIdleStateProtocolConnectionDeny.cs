namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// An access network (AN) or an access terminal (AT) sends this message to
    /// deny a connection setup or to abort an existing connection without any loss
    /// of application data.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.EvdoIdleStateProtocolConnectionDeny)]
    [ParentMessage(new byte[] { 12, 2 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Idle State")]
    [DisplayName("Connection Deny Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoIdleStateProtocolConnectionDeny : EvdoSignalingMessage
    {
        private byte transactionId;
        private byte denyReason;
        private byte reserved;

        /// <summary>
        /// Identifies the passed message.
        /// </summary>
        /// <param name="manager">Provides the hierarchy manager.
        /// </param>
        /// <param name="cursor">Provides the cursor.
        /// </param>
        /// <param name="data">Provides the message Frame.
        /// </param>
        /// <param name="context">Provides the message identification context.
        /// </param>
        /// <returns>Return the identified message.
        /// </returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoIdleStateProtocolConnectionDeny));
        }

        /// <summary>
        /// Creates an instance of the message associated with the passed identity.
        /// </summary>
        /// <param name="identity">Provides the message identity of the object to create.
        /// </param>
        /// <param name="data">Provides the message Frame.
        /// </param>
        /// <returns>Returns an instance of the constructed message.
        /// </returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoIdleStateProtocolConnectionDeny(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the
        /// EvdoIdleStateProtocolConnectionDeny class.
        /// </summary>
        /// <param name="identity">Provides the message identity.
        /// </param>
        /// <param name="data">Provides the Frame in which the message is contained.
        /// </param>
        protected EvdoIdleStateProtocolConnectionDeny(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the TransactionID as a byte.
        /// </summary>
        public byte TransactionID
        {
            get
            {
                return this.transactionId;
            }

            internal set
            {
                this.transactionId = value;
            }
        }

        /// <summary>
        /// Gets or sets the DenyReason as a byte.
        /// </summary>
        public byte DenyReason
        {
            get
            {
                return this.denyReason;
            }

            internal set
            {
                this.denyReason = value;
            }
        }

        /// <summary>
        /// Gets or sets the Reserved as a byte.
        /// </summary>
        public byte Reserved
        {
            get
            {
                return this.reserved;
            }

            internal set
            {
                this.reserved = value;
            }
        }

        /// <summary>
        /// Gets the Protocol as a Layer3Protocol.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoIdleState;
            }
        }

        /// <summary>
        /// Responsible for decoding the message.
        /// </summary>
        /// <param name="frame">Provides the message frame.
        /// </param>
        /// <param name="cursor">Provides the cursor.
        /// </param>
        /// <param name="context">Provides the decoder context.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DenyReason = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
