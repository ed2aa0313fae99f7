using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDCP_InfoReconfig_r4
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDCP_InfoReconfig_r4 ie,
            FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pdcp-Info", IePDCP_Info_r4.GetValueText(ie.pdcp_Info));
            IePDCP_Info_r4.FormatIE(ie.pdcp_Info, formatData, context);
            formatData.EndIE();
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDCP_InfoReconfig_r4 ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDCP_InfoReconfig_r4 ie)
        {
            return "PDCP_InfoReconfig_r4";
        }
    }
    //------------------------------------------------------------------------
}
