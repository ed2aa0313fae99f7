namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpSessionId {
        private byte m_length;

        private ushort m_sessionId;

        public byte Length {
            get {
                return this.m_length;
            }
            internal set {
                this.m_length = value;
            }
        }

        public ushort SessionId {
            get {
                return this.m_sessionId;
            }
            internal set {
                this.m_sessionId = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.SessionId = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
