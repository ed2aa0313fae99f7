using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationSetup
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rab-Info", IeRAB_Info.GetValueText(ie.rab_Info));
            IeRAB_Info.FormatIE(ie.rab_Info, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("rb-InformationSetupList", IeRB_InformationSetupList.GetValueText(ie.rb_InformationSetupList));
            IeRB_InformationSetupList.FormatIE(ie.rb_InformationSetupList, formatData, context);
            formatData.EndIE();
        }

        public static String GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup ie)
        {
            var sValueText = String.Empty;
            return sValueText;
        }

        public static String GetName(this global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetup ie)
        {
            return "RAB_InformationSetup";
        }
    }
}
