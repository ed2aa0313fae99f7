namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// ECV-F (DS15) Data Fail, IE_DATA_FAIL, IE_NO_BLER
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaFtdDataFail {
        private byte m_length;

        private ushort m_blockId;

        private byte m_failureReason;

        public byte Length {
            get {
                return m_length;
            }
            internal set {
                m_length = value;
            }
        }

        public ushort blockId {
            get {
                return m_blockId;
            }
            internal set {
                m_blockId = value;
            }
        }

        public byte failureReason {
            get {
                return m_failureReason;
            }
            internal set {
                m_failureReason = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Length < 8 || Length > 8) {
                context.AddRangeFaultWarning("Length", Length, "DataFail", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit((Length - 3) * 8);
            try {
                cursor.Move(8);
                blockId = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                failureReason = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                cursor.Move(8);
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
