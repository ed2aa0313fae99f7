using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAntenna
	{
		public static void FormatIE(this Tm.IeAntenna ie, FormatData formatData, TextDecoderContext context)
		{

            formatData.AddField("document/section/content/main/field/rsrp", string.Format("{0}",(long)ie.Rsrp_xMinus100/-100));
            formatData.AddField("document/section/content/main/field/rsrq", string.Format("{0}",(long)ie.Rsrq_xMinus100/-100));
            formatData.AddField("document/section/content/main/field/rssi", string.Format("{0}",(long)ie.Rssi_xMinus100/-100));
		}

		public static string GetValueText( this Tm.IeAntenna ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IeAntenna ie )
		{
			return "Antenna";
		}
	}
}
