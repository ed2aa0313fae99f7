using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeARFCN_ValueEUTRA_v9a0
    {
        private uint arfcn_ValueEUTRA_v9a0_;

        public uint ARFCN_ValueEUTRA_v9a0
        {
            get { return arfcn_ValueEUTRA_v9a0_; }
            internal set { arfcn_ValueEUTRA_v9a0_ = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ARFCN_ValueEUTRA_v9a0 = ((uint)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18) + 65536));
        }
    }
}
