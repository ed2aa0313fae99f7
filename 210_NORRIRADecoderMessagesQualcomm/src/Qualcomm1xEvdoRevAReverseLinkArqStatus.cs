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
    
    
    /// <summary>
    /// 1xEV-DO ARQ decode message
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((MessageIdentity)(27525)))]
    [DisplayName("EV-DO Rev A Reverse Link ARQ Status")]
    [ParentMessageAttribute(4741, typeof(QualcommCdmaLogrecordMessage))]
    public class Qualcomm1xEvdoRevAReverseLinkArqStatus : QualcommCdmaLogrecordMessage
    {
        
        private System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement> m_records;
        private byte m_version;
        private byte m_numRecords;
        
        /// <summary>
        /// Identifies a Qualcomm1xEvdoRevAReverseLinkArqStatus log record.
        /// </summary>
        /// <param name="manager">The creational manager</param>
        /// <param name="cursor">The current cursor</param>
        /// <param name="data">The frame to identify</param>
        /// <param name="context">The identification context</param>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoRevAReverseLinkArqStatus));
        }
        
        /// <summary>
        /// Create message definition given an identity and frame.  Called by identification hierarchy.
        /// </summary>
        /// <param name="identity">The identified identity</param>
        /// <param name="data">The frame data</param>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Qualcomm1xEvdoRevAReverseLinkArqStatus(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the Qualcomm1xEvdoRevAReverseLinkArqStatus
        /// </summary>
        /// <param name="identity">Identifies the Qualcomm1xEvdoRevAReverseLinkArqStatus</param>
        /// <param name="data">Frame data for this message</param>
        protected Qualcomm1xEvdoRevAReverseLinkArqStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }


        /// <summary>
        /// Gets version
        /// </summary>
        public byte Version
        {
            get
            {
                return m_version;
            }
            internal set
            {
                m_version = value;
            }
        }

        /// <summary>
        /// Gets num_records
        /// </summary>
        public byte NumRecords
        {
            get
            {
                return m_numRecords;
            }
            internal set
            {
                m_numRecords = value;
            }
        }

        /// <summary>
        /// Gets records
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement> Records
        {
            get
            {
                if ((m_records == null))
                {
                    m_records = new System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement>(new System.Collections.Generic.List<RecordsElement>());
                }
                return m_records;
            }
            internal set
            {
                m_records = value;
            }
        }

        /// <summary>
        /// Decode method.  Called by filter framework.  Message should be completely defined after this method returns.
        /// </summary>
        /// <param name="frame">The frame being decoded</param>
        /// <param name="cursor">The current decoder cursor</param>
        /// <param name="context">Context object for replacing drop fault messages</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((Version > 0))
            {
                context.AddRangeFaultWarning("Unsupported Version", Version, "Qualcomm1xEvdoRevAReverseLinkArqStatus", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            NumRecords = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((NumRecords > 8))
            {
                context.AddRangeFaultWarning("OutOfRange NumRecords", NumRecords, "Qualcomm1xEvdoRevAReverseLinkArqStatus", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            System.Collections.Generic.List<RecordsElement> l_values;
            int l_count = NumRecords;
            if ((NumRecords > 8))
            {
                l_count = 8;
            }
            l_values = new System.Collections.Generic.List<RecordsElement>(l_count);
            for (int i = 0; (i < NumRecords); i++)
            {
                if ((i == 8))
                {
                    break;
                }
                RecordsElement l_element;
                l_element = new RecordsElement();
                l_element.Decode(frame, cursor, context);
                l_values.Add(l_element);
            }
            Records = new System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement>(l_values);
        }

        /// <summary>
        /// Describes a record of the Qualcomm1xEvdoRevAReverseLinkArqStatus
        /// </summary>
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class RecordsElement
        {

            private byte m_subFrameNumber;

            private byte m_packetId;

            private byte m_harq;

            private byte m_parq;

            private byte m_packetStatus;

            private byte m_auxPilotEnabled;

            private byte m_transmissionMode;

            private byte m_interlace;

            private byte m_subPacketNumber;

            private byte m_packetSizeIndex;

            /// <summary>
            /// Gets sub_frame_number
            /// </summary>
            public byte SubFrameNumber
            {
                get
                {
                    return m_subFrameNumber;
                }
                internal set
                {
                    m_subFrameNumber = value;
                }
            }

            /// <summary>
            /// Gets packet_id
            /// </summary>
            public byte PacketId
            {
                get
                {
                    return m_packetId;
                }
                internal set
                {
                    m_packetId = value;
                }
            }

            /// <summary>
            /// Gets harq
            /// </summary>
            public byte HARQ
            {
                get
                {
                    return m_harq;
                }
                internal set
                {
                    m_harq = value;
                }
            }

            /// <summary>
            /// Gets parq
            /// </summary>
            public byte PARQ
            {
                get
                {
                    return m_parq;
                }
                internal set
                {
                    m_parq = value;
                }
            }

            /// <summary>
            /// Gets packet_status
            /// </summary>
            public byte PacketStatus
            {
                get
                {
                    return m_packetStatus;
                }
                internal set
                {
                    m_packetStatus = value;
                }
            }

            /// <summary>
            /// Gets aux_pilot_enabled
            /// </summary>
            public byte AuxPilotEnabled
            {
                get
                {
                    return m_auxPilotEnabled;
                }
                internal set
                {
                    m_auxPilotEnabled = value;
                }
            }

            /// <summary>
            /// Gets transmission_mode
            /// </summary>
            public byte TransmissionMode
            {
                get
                {
                    return m_transmissionMode;
                }
                internal set
                {
                    m_transmissionMode = value;
                }
            }

            /// <summary>
            /// Gets interlace
            /// </summary>
            public byte Interlace
            {
                get
                {
                    return m_interlace;
                }
                internal set
                {
                    m_interlace = value;
                }
            }

            /// <summary>
            /// Gets sub_packet_number
            /// </summary>
            public byte SubPacketNumber
            {
                get
                {
                    return m_subPacketNumber;
                }
                internal set
                {
                    m_subPacketNumber = value;
                }
            }

            /// <summary>
            /// Gets packet_size_index
            /// </summary>
            public byte PacketSizeIndex
            {
                get
                {
                    return m_packetSizeIndex;
                }
                internal set
                {
                    m_packetSizeIndex = value;
                }
            }

            /// <summary>
            /// Decode method.  Decodes the instance of this message in frame.  Called  by
            ///             its parent message
            /// </summary>
            /// <param name="frame">The frame being decoded</param>
            /// <param name="cursor">The current decoder cursor</param>
            /// <param name="context">Context object for replacing drop fault messages</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                SubFrameNumber = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                PacketId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                HARQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                PARQ = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                PacketStatus = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                uint l_raw;
                l_raw = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] l_bytes;
                l_bytes = new byte[2];
                l_bytes[0] = ((byte)(((l_raw >> 8) & 255)));
                l_bytes[1] = ((byte)((l_raw & 255)));
                NORRIRA.DataModel.Cursor l_cursor;
                l_cursor = new NORRIRA.DataModel.Cursor<byte>(16, true);
                l_cursor.Move(6);
                AuxPilotEnabled = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(l_bytes, l_cursor, 1)));
                TransmissionMode = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(l_bytes, l_cursor, 1)));
                Interlace = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(l_bytes, l_cursor, 2)));
                SubPacketNumber = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(l_bytes, l_cursor, 2)));
                PacketSizeIndex = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(l_bytes, l_cursor, 4)));
            }
        }
    }
}
