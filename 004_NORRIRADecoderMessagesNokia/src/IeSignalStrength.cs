namespace NORRIRA.Decoder.Messages.Nokia {
    using System;
    using System.CodeDom.Compiler;
    using Framework = NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    
    
    /// <summary>
    /// IE for SignalStrength
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSignalStrength {
        private sbyte m_signalStrength;

        public sbyte SignalStrength {
            get {
                return m_signalStrength;
            }
            internal set {
                m_signalStrength = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context) {
            SignalStrength = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
}
