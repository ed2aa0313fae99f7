using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm {
    [Serializable] 
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm1xEvdoConnectionAttempt)]
    [ParentMessage(4206, typeof(QualcommCdmaLogrecordMessage))]
    [System.ComponentModel.DisplayName("EV-DO Connection Attempt")]
    public class Qualcomm1xEvdoConnectionAttempt : QualcommCdmaLogrecordMessage {

        private byte m_transactionId;
        private byte m_messageSequence;
        private byte m_resultTcaRtcack;
        private byte m_result;
        private ushort m_duration;
        private uint m_successCount;
        private uint m_failureCount;
        private uint m_attemptsCount;
        private ushort m_pn;
        private uint m_sectorId;
        private byte m_colorCode;
        private byte m_numHO;

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return InternalCreateMessage (manager, data, typeof(Qualcomm1xEvdoConnectionAttempt));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new Qualcomm1xEvdoConnectionAttempt (identity, data);
        }

        protected Qualcomm1xEvdoConnectionAttempt(MessageIdentity  identity, Frame  data) : base(identity, data) {
        }

        ///<summary>The Transaction Id</summary>
        ///<remarks>The Transaction Id</remarks>
        public byte TransactionId { get { return m_transactionId; }
          internal set { m_transactionId = value; } }

        ///<summary>The Message sequence number</summary>
        ///<remarks>The Message sequence number</remarks>
        public byte MessageSequence { get { return m_messageSequence; }
          internal set { m_messageSequence = value; } }

        ///<summary>The TCA Result (TCA acknowledgement)</summary>
        ///<remarks>The TCA Result (TCA acknowledgement)</remarks>
        public byte Result_TCA_RTCACK { get { return m_resultTcaRtcack; }
          internal set { m_resultTcaRtcack = value; } }

        ///<summary>Result</summary>
        ///<remarks>Result</remarks>
        public byte Result { get { return m_result; }
          internal set { m_result = value; } }

        ///<summary>Duration of the test</summary>
        ///<remarks>Duration of the test</remarks>
        public ushort Duration { get { return m_duration; }
          internal set { m_duration = value; } }

        ///<summary>The Success Count</summary>
        ///<remarks>The Success Count</remarks>
        public uint SuccessCount { get { return m_successCount; }
          internal set { m_successCount = value; } }

        ///<summary>The Failure Count</summary>
        ///<remarks>The Failure Count</remarks>
        public uint FailureCount { get { return m_failureCount; }
          internal set { m_failureCount = value; } }

        ///<summary>The Attempts Count</summary>
        ///<remarks>The Attempts Count</remarks>
        public uint AttemptsCount { get { return m_attemptsCount; }
          internal set { m_attemptsCount = value; } }

        ///<summary>The PN</summary>
        ///<remarks>The PN</remarks>
        public ushort PN { get { return m_pn; }
          internal set { m_pn = value; } }

        ///<summary>Sector ID</summary>
        ///<remarks>Sector ID</remarks>
        public uint SectorId { get { return m_sectorId; }
          internal set { m_sectorId = value; } }

        ///<summary>The TCA message procedure Color code</summary>
        ///<remarks>The TCA message procedure Color code</remarks>
        public byte ColorCode { get { return m_colorCode; }
          internal set { m_colorCode = value; } }

        ///<summary>Number of times handoff is attempted</summary>
        ///<remarks>Number of times handoff is attempted</remarks>
        public byte NumHO { get { return m_numHO; }
          internal set { m_numHO = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage (frame, cursor, context);
            TransactionId = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
            MessageSequence = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
            Result_TCA_RTCACK = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            Result = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            Duration = DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
            SuccessCount = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            FailureCount = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            AttemptsCount = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            PN = DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
            SectorId = DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor, 24);
            ColorCode = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
            NumHO = DataBitConverter.ToByteBigEndian (frame.Data, cursor);
        }
    }
}
