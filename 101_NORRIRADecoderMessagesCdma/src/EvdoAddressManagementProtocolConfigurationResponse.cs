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
    /// Configuration Response message of the address management protocol.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.EvdoAddressManagementProtocolConfigurationResponse)]
    [ParentMessage(new byte[] { 17, 81 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Address Management")]
    [DisplayName("Configuration Response Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoAddressManagementProtocolConfigurationResponse : EvdoSignalingMessage
    {
        private byte transactionId;
        private EvdoAddressManagementProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse optionalINCL_AttributeRecord_ConfigurationResponse;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoAddressManagementProtocolConfigurationResponse));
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
            return new EvdoAddressManagementProtocolConfigurationResponse(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the
        /// EvdoAddressManagementProtocolConfigurationResponse class.
        /// </summary>
        /// <param name="identity">Provides the message identity.
        /// </param>
        /// <param name="data">Provides the Frame in which the message is contained.
        /// </param>
        protected EvdoAddressManagementProtocolConfigurationResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets the TransactionID as a byte.
        /// </summary>
        public byte TransactionID
        {
            get { return this.transactionId; }

            internal set { this.transactionId = value; }
        }

        /// <summary>
        /// Gets or sets the OptionalINCL_AttributeRecord_ConfigurationResponse as a
        /// TagINCL_AttributeRecord_ConfigurationResponse.
        /// </summary>
        public EvdoAddressManagementProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse OptionalINCL_AttributeRecord_ConfigurationResponse
        {
            get { return this.optionalINCL_AttributeRecord_ConfigurationResponse; }

            internal set { this.optionalINCL_AttributeRecord_ConfigurationResponse = value; }
        }

        /// <summary>
        /// Gets the Protocol as a Layer3Protocol.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoAddressManagement;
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
                EvdoAddressManagementProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse tagINCL_AttributeRecord_ConfigurationResponse = new EvdoAddressManagementProtocolConfigurationResponse.TagINCL_AttributeRecord_ConfigurationResponse();
                tagINCL_AttributeRecord_ConfigurationResponse.Decode(frame, cursor, context);
                this.OptionalINCL_AttributeRecord_ConfigurationResponse = tagINCL_AttributeRecord_ConfigurationResponse;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagINCL_AttributeRecord_ConfigurationResponse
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
