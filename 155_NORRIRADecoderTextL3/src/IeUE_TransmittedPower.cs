using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_TransmittedPower
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_TransmittedPower ie, FormatData formatData, TextDecoderContext context)
		{
			// FormatIE
			// UE-TransmittedPower
			// INTEGER (0..91)
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_TransmittedPower ie)
		{
			string value = string.Empty;
			// File: UE-TransmittedPower.GetValueText.sl
			// Generate value string for non-enumeration INTEGER (0..91)
			value = string.Format("{0}", ie.UE_TransmittedPower);
			return value;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_TransmittedPower ie)
		{
			return "UE_TransmittedPower";
		}
	}
}
