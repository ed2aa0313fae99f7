namespace NORRIRA.Decoder.Text.BraneNia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCCGsmScanMode
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmScanMode ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ScanMode", string.Format("{0} = {1}", ie.scanMode, CCScanModeTypeTable.Lookup(ie.scanMode)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmScanMode ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmScanMode ie)
		{
			return "CC GSM ScanMode";
		}
	}
}
