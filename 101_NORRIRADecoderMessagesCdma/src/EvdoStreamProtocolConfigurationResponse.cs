using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Configuration Response message
    /// </summary>
    [Serializable()]
    [ParentMessage(new byte[] {0x13, 0x51}, typeof(EvdoSignalingMessage))]
    [Message(MessageIdentity.EvdoStreamProtocolConfigurationResponse)]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream")]
    [DisplayName("Configuration Response Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EvdoStreamProtocolConfigurationResponse : EvdoSignalingMessage 
    {
        #region Private Data Members
        private ReadOnlyCollection<IeStreamConfigurationAttribute> m_attributeOverrideArray;
        private byte m_transactionID;
        #endregion

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor,
            Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (EvdoStreamProtocolConfigurationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStreamProtocolConfigurationResponse(identity, data);
        }


        protected EvdoStreamProtocolConfigurationResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Public Properties

        public byte TransactionID
        {
            get { return m_transactionID; }
            internal set { m_transactionID = value; }
        }

        public ReadOnlyCollection<IeStreamConfigurationAttribute> AttributeOverrideArray
        {
            get { 
                if (m_attributeOverrideArray == null)
                {
                    m_attributeOverrideArray = new ReadOnlyCollection<IeStreamConfigurationAttribute>(new List<IeStreamConfigurationAttribute>());
                }
                return m_attributeOverrideArray; 
            }
            internal set { m_attributeOverrideArray = value; }
        }

        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream; }
        }

        #endregion

        #region Protected Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            var tmpAttributeOverrideArray = new List<IeStreamConfigurationAttribute>(1024);
            for (var i = 0; i < 1024 && cursor.BitsLeft >= 16; ++i)
            {
                var element = new IeStreamConfigurationAttribute();
                element.Decode(frame, cursor, context);
                tmpAttributeOverrideArray.Add(element);
            }
            AttributeOverrideArray = new ReadOnlyCollection<IeStreamConfigurationAttribute>(tmpAttributeOverrideArray);
        }
               #endregion

    }
}
