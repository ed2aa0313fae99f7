using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTpcSsNum
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeTpcSsNum ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("下行TPC-SS符号数", ie.DownlinkTpcSsSymbolNumber);
            formatData.AddField("上行TPC-SS个数", ie.UplinkTpcSsNumber);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeTpcSsNum ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeTpcSsNum ie)
		{
			return "TPC-SS个数";
		}
	}
}
