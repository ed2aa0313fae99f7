using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeU_RNTI
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeU_RNTI ie,
            FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("srnc-Identity", IeSRNC_Identity.GetValueText(ie.srnc_Identity));
            IeSRNC_Identity.FormatIE(ie.srnc_Identity, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("s-RNTI", IeS_RNTI.GetValueText(ie.s_RNTI));
            IeS_RNTI.FormatIE(ie.s_RNTI, formatData, context);
            formatData.EndIE();
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeU_RNTI ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeU_RNTI ie)
        {
            return "U_RNTI";
        }
    }
    //------------------------------------------------------------------------
}
