using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsSupportIndicatorStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsSupportIndicatorStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalGPRS_SUP != null)
            {
                formatData.AddField("SAME_RA_AS_SERVING_CELL", string.Format("({0}) {1}", ie.OptionalGPRS_SUP.SAME_RA_AS_SERVING_CELL, SAME_RA_AS_SERVING_CELLTable.Lookup(ie.OptionalGPRS_SUP.SAME_RA_AS_SERVING_CELL)));
                formatData.AddField("SI3_POSITION", ie.OptionalGPRS_SUP.SI3_POSITION);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsSupportIndicatorStruct ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeGprsSupportIndicatorStruct ie)
        {
            String output = "GPRS Support Indicator Struct";
            return output;

        }
    }
}
