namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGprsCellOptions_ExtensionInformation_ValuePart
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeGprsCellOptions_ExtensionInformation_ValuePart ie, FormatData formatData, TextDecoderContext context )
		{ 
			IeGprsCellOptions_ExtensionInformation_ValuePartContents.FormatIE(ie.contents, formatData, context);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsCellOptions_ExtensionInformation_ValuePart ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsCellOptions_ExtensionInformation_ValuePart ie)
		{
			return "GprsCellOptions_ExtensionInformation_ValuePart";
		}

	}
}
