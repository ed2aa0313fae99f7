using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeARFCN_ValueUTRA
    {
        private ushort arfcn_ValueUTRA_;

        public ushort ARFCN_ValueUTRA
        {
            get { return arfcn_ValueUTRA_; }
            internal set { arfcn_ValueUTRA_ = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ARFCN_ValueUTRA = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14)));
        }
    }
}
