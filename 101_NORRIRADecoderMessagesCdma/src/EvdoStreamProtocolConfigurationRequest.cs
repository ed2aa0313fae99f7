using System;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [Message(MessageIdentity.StreamProtocolConfigurationRequest), DisplayName("Configuration Request Message"), MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream"), ParentMessage(new byte[]
    {
        19,
        80
    }, typeof(EvdoSignalingMessage))]
    public class EvdoStreamProtocolConfigurationRequest : EvdoSignalingMessage
    {
        private ReadOnlyCollection<IeStreamConfigurationAttribute> m_attributeOverrideArray;

        private byte transactionID_;
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoStreamProtocolConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStreamProtocolConfigurationRequest(identity, data);
        }

        protected EvdoStreamProtocolConfigurationRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #region Fields

        #endregion

        #region Properties

        public byte TransactionID
        {
            get
            {
                return transactionID_;
            }
            internal set
            {
                transactionID_ = value;
            }
        }

        public ReadOnlyCollection<IeStreamConfigurationAttribute> AttributeOverrideArray
        {
            get
            {
                if (m_attributeOverrideArray != null)
                {
                    return m_attributeOverrideArray;
                }
                m_attributeOverrideArray = new ReadOnlyCollection<IeStreamConfigurationAttribute>(new List<IeStreamConfigurationAttribute>());
                return m_attributeOverrideArray;
            }
            internal set
            {
                m_attributeOverrideArray = value;
            }
        }

        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EvdoStream;
            }
        }

        #endregion

        #region Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<IeStreamConfigurationAttribute> localList = new List<IeStreamConfigurationAttribute>(1024);
            int i = 0;
            while (i < 1024 && cursor.BitsLeft >= 16)
            {
                IeStreamConfigurationAttribute ieStreamConfigurationAttribute = new IeStreamConfigurationAttribute();
                ieStreamConfigurationAttribute.Decode(frame, cursor, context);
                localList.Add(ieStreamConfigurationAttribute);
                i++;
            }
            AttributeOverrideArray = new ReadOnlyCollection<IeStreamConfigurationAttribute>(localList);
        }

        #endregion
    }
}
