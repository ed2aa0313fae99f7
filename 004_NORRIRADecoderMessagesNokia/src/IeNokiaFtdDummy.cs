namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// 3630 ECV-F (DS15), Nokia FTD Dummy, CommonElements\DM-Dummy
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNokiaFtdDummy {
        private byte m_length;

        private IeHexString_8bit m_value;

        public byte Length {
            get {
                return m_length;
            }
            internal set {
                m_length = value;
            }
        }

        public IeHexString_8bit Value {
            get {
                return m_value;
            }
            internal set {
                m_value = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit dec = new IeHexString_8bit();
            dec.Decode(frame, cursor, context, (byte)(Length - 3));
            Value = dec;
        }
    }
}
