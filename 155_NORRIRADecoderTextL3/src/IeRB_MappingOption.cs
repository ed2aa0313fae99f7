namespace NORRIRA.Decoder.Text.L3
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRB_MappingOption
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3.IeRB_MappingOption ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			if (ie.Optionalul_LogicalChannelMappings != null)
			{
				formatData.BeginIE(
					"ul-LogicalChannelMappings",
					NORRIRA.Decoder.Text.L3.IeUL_LogicalChannelMappings.GetValueText(
						ie.Optionalul_LogicalChannelMappings));

				NORRIRA.Decoder.Text.L3.IeUL_LogicalChannelMappings.FormatIE(
					ie.Optionalul_LogicalChannelMappings,
					formatData,
					context);

				formatData.EndIE();
			}

			if (ie.Optionaldl_LogicalChannelMappingList != null)
			{
				formatData.BeginIE(
					"dl-LogicalChannelMappingList",
					NORRIRA.Decoder.Text.L3.IeDL_LogicalChannelMappingList.GetValueText(
						ie.Optionaldl_LogicalChannelMappingList));

				NORRIRA.Decoder.Text.L3.IeDL_LogicalChannelMappingList.FormatIE(
					ie.Optionaldl_LogicalChannelMappingList,
					formatData,
					context);

				formatData.EndIE();
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_MappingOption ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRB_MappingOption ie)
		{
			return "RB_MappingOption";
		}
	}
}
