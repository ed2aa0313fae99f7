using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_AddReconfTransChInfoList_r7
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInfoList_r7 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            String outputField = String.Empty;
    		if (ie._sequence_1 != null)
    		{
    			formatData.BeginArray("UL-AddReconfTransChInfoList-r7", String.Empty);
    			foreach (var element in ie._sequence_1)
    			{
    				formatData.BeginArrayItem(outputField);
    				IeUL_AddReconfTransChInformation_r7.FormatIE(element, formatData, context);
    				formatData.EndArrayItem();
    			}
    			formatData.EndArray();
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInfoList_r7 ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUL_AddReconfTransChInfoList_r7 ie)
        {
            return "UL_AddReconfTransChInfoList_r7";
        }
    }
}
