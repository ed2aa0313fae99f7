namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    /// <summary>
    /// MeC BleR Element
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBlerData {
        private byte m_trchId;

        private Ieq8EncodingU16bit m_bler;

        public byte trchId {
            get {
                return m_trchId;
            }
            internal set {
                m_trchId = value;
            }
        }

        public Ieq8EncodingU16bit bler {
            get {
                return m_bler;
            }
            internal set {
                m_bler = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            cursor.Move(11);
            trchId = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            Ieq8EncodingU16bit dec = new Ieq8EncodingU16bit();
            dec.Decode(frame, cursor, context);
            bler = dec;
        }
    }
}
