using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using static NORRIRA.Decoder.Messages.Qualcomm.HiddenStrings;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Description of CdrxEventsInfo.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE ML1 CDRX Events Info")]
    [ParentMessage(0xB198, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.LteMl1CdrxEventsInfo_Message)]
    [System.Serializable]
    public class QualcommCdrxEventsInfo : NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage
    {
        /// <summary>
        /// IdentifyMessage
        /// </summary>
        /// <param name="manager">manager</param>
        /// <param name="cursor">cursor</param>
        /// <param name="data">data</param>
        /// <param name="context">context</param>
        /// <returns>DecodedMessage</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCdrxEventsInfo));
        }
    
        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="data">data</param>
        /// <returns>DecodedMessage</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommCdrxEventsInfo(identity, data);
        }
        
        /// <summary>
        /// protected constructor
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="data">data</param>
        protected QualcommCdrxEventsInfo(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        
        private System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement> m_records;
        private byte m_version;
        /// <summary>
        ///  - Version number of the structure.1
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
        
        private byte m_numberRecords;
        /// <summary>
        ///  - Number of Records to decode.
        /// </summary>
        public byte NumberRecords
        {
            get
            {
                return m_numberRecords;
            }
            internal set
            {
                m_numberRecords = value;
            }
        }
        
        /// <summary>
        /// Collection container for Records
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<RecordsElement> Records
        {
            get
            {
                if (m_records == null)
                    m_records = new ReadOnlyCollection<RecordsElement>(new List<RecordsElement>());
                return m_records;
            }
            internal set
            {
                m_records = value;
            }
        }
        
        /// <summary>
        /// Called when the object is decoded to decode data into internal object structures
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Version < 1 || this.Version > 1) {
                context.AddRangeFaultWarning(qfuvok(__tags_local0._), this.Version, qfuvok(__tags_local1._), cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            this.NumberRecords = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.Move(16);
            List<RecordsElement> records = new List<RecordsElement>(this.NumberRecords > 256 ? 256 : this.NumberRecords);
            for (int index = 0; index < 256 && index < this.NumberRecords; index++) {
                RecordsElement record = new RecordsElement();
                record.Decode(frame, cursor, context);
                records.Add(record);
            }

            this.Records = new ReadOnlyCollection<RecordsElement>(records);
        }
        
        /// <summary>
        /// Collection messageelement for Records
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class RecordsElement
        {
            private ushort m_systemFrameNumber;
            /// <summary>
            ///  - System Frame Number (10 bits). 1024 possible values (Range: 0-1023).
            /// </summary>
            public ushort SystemFrameNumber
            {
                get
                {
                    return m_systemFrameNumber;
                }
                internal set
                {
                    m_systemFrameNumber = value;
                }
            }
            
            private byte m_subFrameNumber;
            /// <summary>
            ///  - Sub Frame Number (4 bits). 10 possible values (Range: 0-9)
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
            
            private CdrxEvent m_cdrxEvent;
            /// <summary>
            ///  - The cdrx event. 64 Possible values
            /// </summary>
            public CdrxEvent CdrxEvent
            {
                get
                {
                    return m_cdrxEvent;
                }
                internal set
                {
                    m_cdrxEvent = value;
                }
            }
            
            /// <summary>
            /// Called to decode the message element from raw data into it structures
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                uint rawValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] bytes = new byte[4];
                Cursor bitCursor = new ReverseCursor(32, true);
                bytes[0] = (byte)((rawValue >> 24) & 0x000000FF);
                bytes[1] = (byte)((rawValue >> 16) & 0x000000FF);
                bytes[2] = (byte)((rawValue >> 8) & 0x000000FF);
                bytes[3] = (byte)(rawValue & 0x000000FF);
                this.SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 10);
                if (this.SystemFrameNumber <= 1023) {
                } else {
                    context.AddRangeFaultWarning(qfuvok(__tags_local0._), this.SystemFrameNumber, qfuvok(__tags_local1._), cursor.BitPosition - 10, cursor.BitPosition - 1);
                }

                this.SubFrameNumber = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 4);
                if (this.SubFrameNumber <= 9) {
                } else {
                    context.AddRangeFaultWarning(qfuvok(__tags_local2._), this.SubFrameNumber, qfuvok(__tags_local3._), cursor.BitPosition - 4, cursor.BitPosition - 1);
                }

                this.CdrxEvent = (CdrxEvent)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 6);
                bitCursor.Move(12);
            }
        }
    }
}
