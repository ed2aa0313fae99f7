using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGPSTime
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPSTime ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("gpsTOW23b", ie.gpsTOW23b);
			formatData.AddField("gpsWeek", ie.gpsWeek);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPSTime ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPSTime ie)
		{
			return "GPSTime";
		}
	}
}
