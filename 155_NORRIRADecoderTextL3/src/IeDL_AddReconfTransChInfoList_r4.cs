using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AddReconfTransChInfoList_r4
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInfoList_r4 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            String outputField = String.Empty;
    		if (ie._sequence_1 != null)
    		{
    			formatData.BeginArray("DL-AddReconfTransChInfoList-r4", String.Empty);
    			foreach (var element in ie._sequence_1)
    			{
    				formatData.BeginArrayItem(outputField);
    				IeDL_AddReconfTransChInformation_r4.FormatIE(element, formatData, context);
    				formatData.EndArrayItem();
    			}
    			formatData.EndArray();
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInfoList_r4 ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInfoList_r4 ie)
        {
            return "DL_AddReconfTransChInfoList_r4";
        }
    }
}
