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
	public static class IeCCWcdmaHspaCapabilityParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaHspaCapabilityParameters ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("HSPACapability", string.Format("{0} = {1}", ie.HSPACapability, CCWCDMAHSPACapabilityTypeTable.Lookup(ie.HSPACapability)));
			if (ie.OptionalHSDPA_CAT != null) {
				formatData.AddField("HSDPA Category", ie.OptionalHSDPA_CAT.HSDPACategory);
				if (ie.OptionalHSDPA_CAT.OptionalHSUPA_CAT != null) {
					formatData.AddField("HSUPA Category", ie.OptionalHSDPA_CAT.OptionalHSUPA_CAT.HSUPACategory);
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaHspaCapabilityParameters ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaHspaCapabilityParameters ie)
		{
			return "CC WCDMA HSPA Capability Parameters";
		}
	}
}
