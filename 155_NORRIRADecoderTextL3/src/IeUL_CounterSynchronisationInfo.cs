using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_CounterSynchronisationInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_CounterSynchronisationInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalrB_WithPDCP_InfoList != null)
            {
                formatData.BeginIE("rB-WithPDCP-InfoList", IeRB_WithPDCP_InfoList.GetValueText(ie.OptionalrB_WithPDCP_InfoList));
                ie.OptionalrB_WithPDCP_InfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("startList", IeSTARTList.GetValueText(ie.startList));
            ie.startList.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_CounterSynchronisationInfo ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_CounterSynchronisationInfo ie)
        {
            return "UL_CounterSynchronisationInfo";
        }
    }
}
