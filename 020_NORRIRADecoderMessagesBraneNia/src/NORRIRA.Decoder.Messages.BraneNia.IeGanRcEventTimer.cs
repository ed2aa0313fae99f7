namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Event GAN_RC_TIMER
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGanRcEventTimer {
        private byte m_length;

        private byte m_rcTimer;

        /// <summary>
        /// Event length of GAN_RC_TIMER in bytes.
        /// </summary>
        public byte Length {
            get {
                return this.m_length;
            }
            internal set {
                this.m_length = value;
            }
        }

        /// <summary>
        /// RC Timer value of ongoing GAN RC.
        /// </summary>
        public byte RCTimer {
            get {
                return this.m_rcTimer;
            }
            internal set {
                this.m_rcTimer = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.RCTimer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
