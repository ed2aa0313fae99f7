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
    /// Description of MllContentionResolutionMessage.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ML1 Contention Resolution Message")]
    [ParentMessage(0xB16A, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.LteMllContentionResolutionMessage_Message)]
    [System.Serializable]
    public class QualcommLteMllContentionResolutionMessage : NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMllContentionResolutionMessage));
        }
    
        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="data">data</param>
        /// <returns>DecodedMessage</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteMllContentionResolutionMessage(identity, data);
        }
        
        /// <summary>
        /// protected constructor
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="data">data</param>
        protected QualcommLteMllContentionResolutionMessage(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        
        private byte m_version;
        /// <summary>
        ///  - Version number of the structure ; 1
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
        
        private ushort m_sfn;
        /// <summary>
        ///  - SFN associated with the SR that triggered the RACH procedure ex:816
        /// </summary>
        public ushort Sfn
        {
            get
            {
                return m_sfn;
            }
            internal set
            {
                m_sfn = value;
            }
        }
        
        private byte m_subframeNumber;
        /// <summary>
        ///  - The sub-frame number associated with the SR that triggered the RACH procedure. Range : 0-9 ex:4
        /// </summary>
        public byte SubframeNumber
        {
            get
            {
                return m_subframeNumber;
            }
            internal set
            {
                m_subframeNumber = value;
            }
        }
        
        private ContentionResultBit m_contentionResult;
        /// <summary>
        ///  - Contention Resolution Result 0-Contention failure, 1-Contention success
        /// </summary>
        public ContentionResultBit ContentionResult
        {
            get
            {
                return m_contentionResult;
            }
            internal set
            {
                m_contentionResult = value;
            }
        }
        
        private ushort m_ackSfn;
        /// <summary>
        ///  - System Frame number of the sub-frame that contains the contention resolution response. This is the same as the sfn that contained the RACH. ex:816
        /// </summary>
        public ushort AckSfn
        {
            get
            {
                return m_ackSfn;
            }
            internal set
            {
                m_ackSfn = value;
            }
        }
        
        private byte m_ackSubframeNumber;
        /// <summary>
        ///  - Sub-frame number of the sub-frame that contains the contention resolution response ex:7
        /// </summary>
        public byte AckSubframeNumber
        {
            get
            {
                return m_ackSubframeNumber;
            }
            internal set
            {
                m_ackSubframeNumber = value;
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

            if (this.Version == 1) {
                cursor.Move(24);
                uint rawValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] bytes = new byte[4];
                Cursor bitCursor = new ReverseCursor(32, true);
                bytes[0] = (byte)((rawValue >> 24) & 0x000000FF);
                bytes[1] = (byte)((rawValue >> 16) & 0x000000FF);
                bytes[2] = (byte)((rawValue >> 8) & 0x000000FF);
                bytes[3] = (byte)(rawValue & 0x000000FF);
                this.Sfn = (ushort)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 10);
                this.SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 4);
                this.ContentionResult = (ContentionResultBit)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 1);
                this.AckSfn = (ushort)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 10);
                this.AckSubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(bytes, bitCursor, 4);
                bitCursor.Move(3);
            }
        }
    }
}
