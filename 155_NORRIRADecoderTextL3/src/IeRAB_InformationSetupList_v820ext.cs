using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_InformationSetupList_v820ext
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_v820ext ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            String outputField = String.Empty;
    		if (ie._sequence_1 != null)
    		{
    			formatData.BeginArray("RAB-InformationSetupList-v820ext", String.Empty);
    			foreach (var element in ie._sequence_1)
    			{
    				formatData.BeginArrayItem(outputField);
    				IeRAB_InformationSetup_v820ext.FormatIE(element, formatData, context);
    				formatData.EndArrayItem();
    			}
    			formatData.EndArray();
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_v820ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_v820ext ie)
        {
            return "RAB_InformationSetupList_v820ext";
        }
    }
}
