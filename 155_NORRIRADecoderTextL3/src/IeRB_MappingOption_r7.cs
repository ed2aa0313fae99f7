using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_MappingOption_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_MappingOption_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalul_LogicalChannelMappings != null)
			{
				formatData.BeginIE("ul-LogicalChannelMappings", IeUL_LogicalChannelMappings_r6.GetValueText(ie.Optionalul_LogicalChannelMappings));
				IeUL_LogicalChannelMappings_r6.FormatIE(ie.Optionalul_LogicalChannelMappings, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_LogicalChannelMappingList != null)
			{
				formatData.BeginIE("dl-LogicalChannelMappingList", IeDL_LogicalChannelMappingList_r7.GetValueText(ie.Optionaldl_LogicalChannelMappingList));
				IeDL_LogicalChannelMappingList_r7.FormatIE(ie.Optionaldl_LogicalChannelMappingList, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_MappingOption_r7 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_MappingOption_r7 ie)
		{
			return "RB_MappingOption_r7";
		}
	}
}
