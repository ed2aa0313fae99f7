using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTupSignalStrengthValueShort7Bit
    {
        private byte m_signalStrength;

        public byte SignalStrength
        {
            get
            {
                return m_signalStrength;
            }
            internal set
            {
                m_signalStrength = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SignalStrength = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        }

        public IeTupSignalStrengthValueShort7Bit()
        {
        }
    }
}
