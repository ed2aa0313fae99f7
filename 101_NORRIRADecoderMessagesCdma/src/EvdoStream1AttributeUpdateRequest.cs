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
    /// Sent by an access terminal (AT) or an access network (AN) to request an
    /// update in one or more of the negotiable attributes (See 1x EV-DO Spec
    /// 3GPP2 C.S0063-A, v1.0).
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.EvdoStream1AttributeUpdateRequest)]
    [ParentMessage(new byte[] { 21, 82 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream1")]
    [DisplayName("Attribute Update Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStream1AttributeUpdateRequest : EvdoSignalingMessage
    {

        private byte transactionId;
        private EvdoStream1AttributeUpdateRequest.TagINCL_AttributeRecord optionalINCL_AttributeRecord;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStream1AttributeUpdateRequest));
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
            return new EvdoStream1AttributeUpdateRequest(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the
        /// EvdoStream1AttributeUpdateRequest class.
        /// </summary>
        /// <param name="identity">Provides the message identity.
        /// </param>
        /// <param name="data">Provides the Frame in which the message is contained.
        /// </param>
        protected EvdoStream1AttributeUpdateRequest(MessageIdentity identity, Frame data)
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
        /// Gets or sets the OptionalINCL_AttributeRecord as a
        /// TagINCL_AttributeRecord.
        /// </summary>
        public EvdoStream1AttributeUpdateRequest.TagINCL_AttributeRecord OptionalINCL_AttributeRecord
        {
            get
            {
                return this.optionalINCL_AttributeRecord;
            }

            internal set
            {
                this.optionalINCL_AttributeRecord = value;
            }
        }

        /// <summary>
        /// Gets the Protocol as a Layer3Protocol.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream1;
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
            if (!(0 >= cursor.BitsLeft))
            {
                EvdoStream1AttributeUpdateRequest.TagINCL_AttributeRecord tagINCL_AttributeRecord = new EvdoStream1AttributeUpdateRequest.TagINCL_AttributeRecord();
                tagINCL_AttributeRecord.Decode(frame, cursor, context);
                this.OptionalINCL_AttributeRecord = tagINCL_AttributeRecord;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_AttributeRecord
        {
            private IeAttributeRecord attributeRecord;

            public IeAttributeRecord AttributeRecord
            {
                get { return this.attributeRecord; }

                internal set { this.attributeRecord = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAttributeRecord ieAttributeRecord = new IeAttributeRecord();
                ieAttributeRecord.Decode(frame, cursor, context);
                this.AttributeRecord = ieAttributeRecord;
            }
        }
    }
}
