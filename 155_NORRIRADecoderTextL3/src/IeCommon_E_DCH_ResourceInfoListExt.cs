using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommon_E_DCH_ResourceInfoListExt
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_ResourceInfoListExt ie,
            FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("twoMsHarqConfiguration", IeTwoMsHarqConfiguration.GetValueText(ie.twoMsHarqConfiguration));
            IeTwoMsHarqConfiguration.FormatIE(ie.twoMsHarqConfiguration, formatData, context);
            formatData.EndIE();
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_ResourceInfoListExt ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_ResourceInfoListExt ie)
        {
            return "Common_E_DCH_ResourceInfoListExt";
        }
    }
    //------------------------------------------------------------------------
}
