using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfo3_GprsIndication
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_GprsIndication ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RA color", ie.raColor);
			formatData.AddField("SI13 position", string.Format("({0}) {1}", ie.si13_position, SI13PositionTableTable.Lookup(ie.si13_position)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_GprsIndication ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_GprsIndication ie)
		{
			return "GPRS indicator";
		}
	}
}
