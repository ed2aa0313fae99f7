namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessageAttribute(0xE218)]
    [ParentMessageAttribute(0, typeof(QualcommQuavilorImsStackMessage))]
    [DisplayName("IMS Stack RTP TX Info Message")]
    [MessagePathAttribute("Mode Reports;Qualcomm;IMS")]
    public class QualcommQuavilorImsStackRtpTxInfoMessage : QualcommQuavilorImsStackMessage
    {
        private ReadOnlyCollection<byte> m_payload;
        private Byte m_payloadType;
        private UInt16 m_codecRate;
        private UInt16 m_rtpSequenceNumber;
        private UInt16 m_payloadLength;
        private UInt32 m_ssrc;
        private UInt64 m_sendTimestamp;
        private UInt32 m_rtpTimestamp;
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.DataModel.Frame data, 
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQuavilorImsStackRtpTxInfoMessage));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(
            NORRIRA.IdentityRepository.MessageIdentity identity, 
            NORRIRA.DataModel.Frame data)
        {
            return new QualcommQuavilorImsStackRtpTxInfoMessage(identity, data);
        }
        
        protected QualcommQuavilorImsStackRtpTxInfoMessage(
            NORRIRA.IdentityRepository.MessageIdentity identity, 
            NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary> Get or set the value of PayloadType </summary><value> The valid values of field PayloadType are defined as follows:
        /// 	Value: -128 - 127		Description: Speech codec payload type					Units: -
        /// 	Value: 232				Description: RTP header extension element	Units: -
        /// 	Value: 255				Description: RTP No Data (RND) sent to indicate that no RTP packet in this time interval	Units: -
        /// </value>
        public Byte PayloadType
        {
            get
            {
                return this.m_payloadType;
            }
            internal set
            {
                this.m_payloadType = value;
            }
        }
        
        /// <summary> Get or set the value of CodecRate </summary><value> The valid values of field CodecRate are defined as follows:
        /// 	Value: 0 - 65535		Description: Codec rate (in bps)					Units: Bits per second
        /// </value>
        public UInt16 CodecRate
        {
            get
            {
                return this.m_codecRate;
            }
            internal set
            {
                this.m_codecRate = value;
            }
        }
        
        /// <summary> Get or set the value of RtpSequenceNumber </summary><value> The valid values of field RtpSequenceNumber are defined as follows:
        /// 	Value: 0 - 65535		Description: RTP Sequence number(see Section 6.1 in RFC 3550).	Units: -
        /// </value>
        public UInt16 RtpSequenceNumber
        {
            get
            {
                return this.m_rtpSequenceNumber;
            }
            internal set
            {
                this.m_rtpSequenceNumber = value;
            }
        }
        
        /// <summary> Get or set the value of PayloadLength </summary><value> The valid values of field PayloadLength are defined as follows:
        /// 	Value: 0 - 65535		Description: Length of payload (in bytes)					Units: -
        /// </value>
        public UInt16 PayloadLength
        {
            get
            {
                return this.m_payloadLength;
            }
            internal set
            {
                this.m_payloadLength = value;
            }
        }
        
        /// <summary> Get or set the value of Ssrc </summary><value> The valid values of field Ssrc are defined as follows:
        /// 	Value: 0 - 4294967295		Description: Synchronization source (SSRC) identifier (see Section 5.1 in RFC 3550)	Units: N/A
        /// </value>
        public UInt32 Ssrc
        {
            get
            {
                return this.m_ssrc;
            }
            internal set
            {
                this.m_ssrc = value;
            }
        }
        
        /// <summary> Get or set the value of SendTimestamp </summary><value> The valid values of field SendTimestamp are defined as follows:
        /// 	Value: 0 - 18446744073709551615		Description: Time stamp taken before sending RTP payload to the UDP socket layer	Units: N/A
        /// </value>
        public UInt64 SendTimestamp
        {
            get
            {
                return this.m_sendTimestamp;
            }
            internal set
            {
                this.m_sendTimestamp = value;
            }
        }
        
        /// <summary> Get or set the value of RtpTimestamp </summary><value> The valid values of field RtpTimestamp are defined as follows:
        /// 	Value: 0 - 4294967295		Description: RTP timestamp (see Section 5.1 in RFC 3550).	Units: N/A
        /// </value>
        public UInt32 RtpTimestamp
        {
            get
            {
                return this.m_rtpTimestamp;
            }
            internal set
            {
                this.m_rtpTimestamp = value;
            }
        }
        
        /// <summary> Get or set the value of Payload[] The speech data.				Value: -128 - 127					Description:	Units: N/A</summary>
        /// <value> The valid values of field Payload[] are defined as follows:
        /// 	Value: -128 - 127		Description:	Units: N/A
        /// </value>
        public ReadOnlyCollection<byte> Payload
        {
            get
            {
                if ((this.m_payload == null))
                {
                    this.m_payload = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_payload;
            }
            internal set
            {
                this.m_payload = value;
            }
        }
        
        protected internal override void DecodeMessage(
            NORRIRA.DataModel.DataFrame frame, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            UInt16 num;
            this.PayloadType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CodecRate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.RtpSequenceNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PayloadLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Ssrc = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.SendTimestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            this.RtpTimestamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            List<byte> list = new List<byte>();
            for (num = 0; (cursor.BitsLeft > 0); num = ((UInt16)(num + 1)))
            {
                list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.Payload = new ReadOnlyCollection<byte>(list);
        }
    }
}
