using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeASSIGN_MODE_010
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_010 ie,
			FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RESPOND", ie.RESPOND);
			formatData.AddField("ANALOG_SYS", ie.ANALOG_SYS);
			formatData.AddField("USE_ANALOG_SYS", ie.USE_ANALOG_SYS);
			formatData.AddField("BAND_CLASS", ie.BAND_CLASS);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_010 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_010 ie)
		{
			return "ASSIGN_MODE_AnalogHandoffForm";
		}
	}
}
