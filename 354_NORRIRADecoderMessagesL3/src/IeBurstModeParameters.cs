using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBurstModeParameters
    {
        public Byte burstStart { get; internal set; }
        public Byte burstLength { get; internal set; }
        public Byte burstFreq { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var value1 = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                burstStart = value1;
            }
            {
                var value2 = (Byte)(Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 10);
                burstLength = value2;
            }
            {
                var value3 = (Byte)(Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
                burstFreq = value3;
            }

        }
    }
}
