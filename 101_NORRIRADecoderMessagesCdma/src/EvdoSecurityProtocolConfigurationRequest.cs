using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Configuration Request message
    /// </summary>
    [Serializable()]
    [ParentMessage(new byte[] {8, 80}, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.EvdoSecurityProtocolConfigurationRequest)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Security")]
    [DisplayName("Configuration Request Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoSecurityProtocolConfigurationRequest : EvdoSignalingMessage 
    {
        #region Private Data Members
        private byte m_transactionID;
        private TagINCL_AttributeRecord m_optionalINCL_AttributeRecord;
        #endregion

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
            Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (EvdoSecurityProtocolConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoSecurityProtocolConfigurationRequest(identity, data);
        }


        protected EvdoSecurityProtocolConfigurationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Public Properties

        public byte TransactionID
        {
            get { return m_transactionID; }
            internal set { m_transactionID = value; }
        }

        public TagINCL_AttributeRecord OptionalINCL_AttributeRecord
        {
            get { return m_optionalINCL_AttributeRecord; }
            internal set { m_optionalINCL_AttributeRecord = value; }
        }

        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoSecurity; }
        }

        #endregion

        #region Protected Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
                      TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitsLeft > 0)
            {
                var tmpAttributeRecord = new TagINCL_AttributeRecord();
                tmpAttributeRecord.Decode(frame, cursor, context);
                OptionalINCL_AttributeRecord = tmpAttributeRecord;
            }
        }

        #endregion
        #region TagINCL_AttributeRecord

        /// <summary>
        /// An optional container for the Attribute Record IE.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_AttributeRecord 
        {
            private IeAttributeRecord m_attributeRecord;

            /// <summary>
            /// The attribute_record field contains a record which describes one or more Security Protocol attributes. 
            /// The format of attribute_record field is defined in Subclause 4.8.1.3 in 3GPP2-C.S0024-B V2.0.
            /// </summary>
            /// <value>The attribute record.</value>
            public IeAttributeRecord AttributeRecord
            {
                get { return m_attributeRecord; }
                internal set { m_attributeRecord = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var tmpAttributeRecord = new IeAttributeRecord();
                tmpAttributeRecord.Decode(frame, cursor, context);
                AttributeRecord = tmpAttributeRecord;
            }
        }

        #endregion
    }
}
