namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePRACH_ConfigSIB
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3Eps.IePRACH_ConfigSIB ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			formatData.AddField(StringTable.Get("", 54329), ie.rootSequenceIndex);
			formatData.BeginIE(StringTable.Get("", 46357), IePRACH_ConfigInfo.GetValueText(ie.prach_ConfigInfo));
			IePRACH_ConfigInfo.FormatIE(ie.prach_ConfigInfo, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePRACH_ConfigSIB ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePRACH_ConfigSIB ie)
		{
			return StringTable.Get("", 34500);
		}
	}
}
