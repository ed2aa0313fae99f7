using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    #region Using Directives

    #endregion

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeARFCN_ValueEUTRA_r9
    {
        public uint ARFCN_ValueEUTRA_r9 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ARFCN_ValueEUTRA_r9 = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,18);
        }
    }
}
