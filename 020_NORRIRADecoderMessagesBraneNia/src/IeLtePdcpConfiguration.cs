namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeLtePdcpConfiguration {
        private IeTvpLength1_3 m_iei;
        private byte m_rbId;
        private byte m_epsBearerId;
        private LteRbType m_rlcMode;
        private byte m_snSize;
        private byte m_discardTimer_div50;
        private byte m_flushTimer_div50;
        public IeTvpLength1_3 IeiLength {
            get {
                return this.m_iei;
            }
            internal set {
                this.m_iei = value;
            }
        }
        public byte RbId {
            get {
                return this.m_rbId;
            }
            internal set {
                this.m_rbId = value;
            }
        }
        public byte EpsBearerId {
            get {
                return this.m_epsBearerId;
            }
            internal set {
                this.m_epsBearerId = value;
            }
        }
        public LteRbType RlcMode {
            get {
                return this.m_rlcMode;
            }
            internal set {
                this.m_rlcMode = value;
            }
        }
        public byte SnSize {
            get {
                return this.m_snSize;
            }
            internal set {
                this.m_snSize = value;
            }
        }
        public byte DiscardTimer_Div50 {
            get {
                return this.m_discardTimer_div50;
            }
            internal set {
                this.m_discardTimer_div50 = value;
            }
        }
        public byte FlushTimer_Div50 {
            get {
                return this.m_flushTimer_div50;
            }
            internal set {
                this.m_flushTimer_div50 = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            IeTvpLength1_3 iei = new IeTvpLength1_3();
            iei.Decode(frame, cursor, context);
            this.IeiLength = iei;
            cursor.PushBitLimit((iei.Length * 8));
            try {
                this.RbId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.EpsBearerId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                uint rlcMode = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.RlcMode = ((LteRbType)(rlcMode));
                this.SnSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.DiscardTimer_Div50 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.FlushTimer_Div50 = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            finally {
                cursor.PopBitLimit();
            }
        }
    }
}
