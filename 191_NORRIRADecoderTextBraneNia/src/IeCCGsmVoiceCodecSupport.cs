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
	public static class IeCCGsmVoiceCodecSupport
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmVoiceCodecSupport ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Capability == 0) {
				formatData.BeginBitmaskTable(ie.Capability, "Capability", BitMaskTables.CCVoiceCoderCapabilityTypeBitMaskTable.Lookup(0, ie.Capability));
				formatData.EndBitmaskTable();
			}
			else {
				formatData.BeginBitmaskTable(ie.Capability, "Capability", string.Empty);
				for (int index = 7; index >= 0; index--) {
					formatData.AddComment(BitMaskTables.CCVoiceCoderCapabilityTypeBitMaskTable.Lookup(index, ie.Capability));
				}
				formatData.EndBitmaskTable();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmVoiceCodecSupport ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmVoiceCodecSupport ie)
		{
			return "CC GSM Voice Codec Support";
		}
	}
}
