using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [MessageAttribute((MessageIdentity)38921)]
    [ParentMessageAttribute(265, typeof(TagAndValueMessage))]
    [DisplayName("Downlink Control Information Decoding")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TavDownlinkControlInformationDecoding : TagAndValueMessage
    {

        private ReadOnlyCollection<TavDownlinkControlInformationDecoding.DciArrayElement> m_dciArray;
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<TavDownlinkControlInformationDecoding.DciArrayElement> list = new List<TavDownlinkControlInformationDecoding.DciArrayElement>();
            while (cursor.BitsLeft >= 64)
            {
                TavDownlinkControlInformationDecoding.DciArrayElement item = new TavDownlinkControlInformationDecoding.DciArrayElement();
                item.Decode(frame, cursor, context);
                list.Add(item);
            }
            DciArray = new ReadOnlyCollection<TavDownlinkControlInformationDecoding.DciArrayElement>(list);
        }
        public ReadOnlyCollection<TavDownlinkControlInformationDecoding.DciArrayElement> DciArray
        {
            internal set
            {
                m_dciArray = value;
            }
            get
            {
                if (m_dciArray == null)
                {
                    m_dciArray = new ReadOnlyCollection<TavDownlinkControlInformationDecoding.DciArrayElement>(new List<TavDownlinkControlInformationDecoding.DciArrayElement>());
                }
                return m_dciArray;
            }
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TavDownlinkControlInformationDecoding));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TavDownlinkControlInformationDecoding(identity, data);
        }
        protected TavDownlinkControlInformationDecoding(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DciArrayElement
        {
            private ushort m_radioNetworkTemporaryIdentifierValue;
            private byte m_radioNetworkTemporaryIdentifierType;
            private byte m_downlinkControlInformationFormat;
            private IeDownlinkControlInformationBitSwap m_dci;
            public ushort RadioNetworkTemporaryIdentifierValue
            {
                internal set
                {
                    m_radioNetworkTemporaryIdentifierValue = value;
                }
                get
                {
                    return m_radioNetworkTemporaryIdentifierValue;
                }
            }
            public byte RadioNetworkTemporaryIdentifierType
            {
                internal set
                {
                    m_radioNetworkTemporaryIdentifierType = value;
                }
                get
                {
                    return m_radioNetworkTemporaryIdentifierType;
                }
            }
            public byte DownlinkControlInformationFormat
            {
                internal set
                {
                    m_downlinkControlInformationFormat = value;
                }
                get
                {
                    return m_downlinkControlInformationFormat;
                }
            }
            public IeDownlinkControlInformationBitSwap dci
            {
                internal set
                {
                    m_dci = value;
                }
                get
                {
                    return m_dci;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                RadioNetworkTemporaryIdentifierValue = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                RadioNetworkTemporaryIdentifierType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DownlinkControlInformationFormat = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IeDownlinkControlInformationBitSwap ieDownlinkControlInformationBitSwap = new IeDownlinkControlInformationBitSwap();
                ieDownlinkControlInformationBitSwap.Decode(frame, cursor, context, DownlinkControlInformationFormat, RadioNetworkTemporaryIdentifierType);
                dci = ieDownlinkControlInformationBitSwap;
            }
            public DciArrayElement()
            {
            }
        }
    }
}
