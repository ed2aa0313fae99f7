using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Layer 3 PDU carried by a TLAC Message
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTlacEncapsulated1xLayer3Pdu
    {
        private byte m_onexLogicalChannel;
        /// <summary>
        /// OnexLogicalChannel property
        /// </summary>
        public byte OnexLogicalChannel
        {
            get
            {
                return m_onexLogicalChannel;
            }
            
            internal set
            {
                m_onexLogicalChannel = value;
                return;
            }
        }
        private byte m_onexProtocolRevision;
        /// <summary>
        /// OnexProtocolRevision property
        /// </summary>
        public byte OnexProtocolRevision
        {
            get
            {
                return m_onexProtocolRevision;
            }
            
            internal set
            {
                m_onexProtocolRevision = value;
                return;
            }
        }
        private byte m_messageType;
        /// <summary>
        /// MessageType property
        /// </summary>
        public byte MessageType
        {
            get
            {
                return m_messageType;
            }
            
            internal set
            {
                m_messageType = value;
                return;
            }
        }
        private byte m_numTlacHeaderRecords;
        /// <summary>
        /// NumTlacHeaderRecords property
        /// </summary>
        public byte NumTlacHeaderRecords
        {
            get
            {
                return m_numTlacHeaderRecords;
            }
            
            internal set
            {
                m_numTlacHeaderRecords = value;
                return;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TlacHeaderRecordsElement
        {
            private byte m_tlacHeaderRecordType;
            /// <summary>
            /// TlacHeaderRecordType property
            /// </summary>
            public byte TlacHeaderRecordType
            {
                get
                {
                    return m_tlacHeaderRecordType;
                }
                
                internal set
                {
                    m_tlacHeaderRecordType = value;
                    return;
                }
            }
            private byte m_tlacHeaderRecordLength;
            /// <summary>
            /// TlacHeaderRecordLength property
            /// </summary>
            public byte TlacHeaderRecordLength
            {
                get
                {
                    return m_tlacHeaderRecordLength;
                }
                
                internal set
                {
                    m_tlacHeaderRecordLength = value;
                    return;
                }
            }
            private IeHexString_8bit m_tlacHeaderRecord;
            /// <summary>
            /// TlacHeaderRecord property
            /// </summary>
            public IeHexString_8bit TlacHeaderRecord
            {
                get
                {
                    return m_tlacHeaderRecord;
                }
                
                internal set
                {
                    m_tlacHeaderRecord = value;
                    return;
                }
            }
            /// <summary>
            /// Decode TlacHeaderRecords from data frame
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                TlacHeaderRecordType = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                TlacHeaderRecordLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IeHexString_8bit ieData = new IeHexString_8bit();
                ieData.Decode(frame, cursor, context, TlacHeaderRecordLength);
                TlacHeaderRecord = ieData;
                return;
            }
            /// <summary>
            /// Initialize a new instance of the NORRIRA.Decoder.Messages.Cdma.IeTlacEncapsulated1xLayer3Pdu+TlacHeaderRecordsElement class.
            /// </summary>
            public TlacHeaderRecordsElement()
            {
                return;
            }
        }
        private ReadOnlyCollection<TlacHeaderRecordsElement> m_optionalTlacHeaderRecords;
        /// <summary>
        /// OptionalTlacHeaderRecords property
        /// </summary>
        public ReadOnlyCollection<TlacHeaderRecordsElement> OptionalTlacHeaderRecords
        {
            get
            {
                return m_optionalTlacHeaderRecords;
            }
            
            internal set
            {
                m_optionalTlacHeaderRecords = value;
                return;
            }
        }
        private IeSkipUntilOctetBoundary m_reserved;
        /// <summary>
        /// Reserved property
        /// </summary>
        public IeSkipUntilOctetBoundary Reserved
        {
            get
            {
                return m_reserved;
            }
            
            internal set
            {
                m_reserved = value;
                return;
            }
        }
        private ushort m_layer3PduLength;
        /// <summary>
        /// Layer3PduLength property
        /// </summary>
        public ushort Layer3PduLength
        {
            get
            {
                return m_layer3PduLength;
            }
            
            internal set
            {
                m_layer3PduLength = value;
                return;
            }
        }
        private IeHexString_8bit m_layer3Pdu;
        /// <summary>
        /// Layer3Pdu property
        /// </summary>
        public IeHexString_8bit Layer3Pdu
        {
            get
            {
                return m_layer3Pdu;
            }
            
            internal set
            {
                m_layer3Pdu = value;
                return;
            }
        }
        /// <summary>
        /// Decode Tlac_Encapsulated_1x_Layer_3_PDU from data frame
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            OnexLogicalChannel = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            OnexProtocolRevision = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MessageType = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumTlacHeaderRecords = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            if (NumTlacHeaderRecords > 0)
            {
                int limit = (NumTlacHeaderRecords > 16) ? 16 : NumTlacHeaderRecords;
                List<TlacHeaderRecordsElement> ieList = new List<TlacHeaderRecordsElement>(limit);
                for (int counter = 0; (counter < NumTlacHeaderRecords && counter < 16); counter++)
                {
                    TlacHeaderRecordsElement dataItem = new TlacHeaderRecordsElement();
                    dataItem.Decode(frame, cursor, context);
                    ieList.Add(dataItem);
                }

                OptionalTlacHeaderRecords = new ReadOnlyCollection<TlacHeaderRecordsElement>(ieList);
            }

            IeSkipUntilOctetBoundary ieReserved2 = new IeSkipUntilOctetBoundary();
            ieReserved2.Decode(frame, cursor, context);
            Reserved = ieReserved2;
            Layer3PduLength = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            IeHexString_8bit ieLayer3Pdu = new IeHexString_8bit();
            ieLayer3Pdu.Decode(frame, cursor, context, (int)Layer3PduLength);
            Layer3Pdu = ieLayer3Pdu;
            return;
        }
        /// <summary>
        /// Initialize a new instance of the NORRIRA.Decoder.Messages.Cdma.IeTlacEncapsulated1xLayer3Pdu class.
        /// </summary>
        public IeTlacEncapsulated1xLayer3Pdu()
        {
            return;
        }
    }
}
