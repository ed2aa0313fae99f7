namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSelectionStruct_11_2_20
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeCellSelectionStruct_11_2_20 ie, FormatData formatData, TextDecoderContext context )
		{ 
			IeGsmBsic_6bit.FormatIE(ie.bsic, formatData, context);
	
			IeCellSelectionStruct_11_2_4.FormatIE(ie.cellSelectionStruct_11_2_4, formatData, context);
	
	
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectionStruct_11_2_20 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectionStruct_11_2_20 ie)
		{
			return "Cell Selection Struct";
		}

	}
}
