using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeFrequencyInfoTDD
    {
        public IeUARFCN uarfcn_Nt
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeUARFCN uarfcn_NtTmp = new IeUARFCN();
            uarfcn_NtTmp.Decode(frame, cursor, context);
            uarfcn_Nt = uarfcn_NtTmp;
        }
    }
}
