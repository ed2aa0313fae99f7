using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpRatscch_AMR_CONFIG_REQ_ThrHystType1
    {
        private byte _hyst2;
        private byte _thresh2;
        private byte _hyst1;
        private byte _thresh1;

        public byte Hyst2 { get { return _hyst2; } internal set { _hyst2 = value; } }

        public byte Thresh2 { get { return _thresh2; } internal set { _thresh2 = value; } }

        public byte Hyst1 { get { return _hyst1; } internal set { _hyst1 = value; } }

        public byte Thresh1 { get { return _thresh1; } internal set { _thresh1 = value; } }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context, uint lowest20Bits)
        {
            this.Hyst2 = (byte)((lowest20Bits >> 16) & 15);
            this.Thresh2 = (byte)((lowest20Bits >> 10) & 63);
            this.Hyst1 = (byte)((lowest20Bits >> 6) & 15);
            this.Thresh1 = (byte)(lowest20Bits & 63);
        }
    }
}
