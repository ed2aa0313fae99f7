using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRbRlcInfo
	{
		public static void FormatIE(this Tm.IeRbRlcInfo ie, FormatData formatData, TextDecoderContext context)
		{
            string rlcMode = string.Empty;
            rlcMode = string.Format("{0}", Tables.LteRlcModeTable.Lookup(ie.RlcMode));

            formatData.AddField("document/section/content/main/field/rlcMode", rlcMode);

            formatData.AddField("document/section/content/main/field/t1Timer", ie.T1TimerValue);
            formatData.AddField("document/section/content/main/field/statusProhibitTimer", ie.StatusProhibitTimerValue);
		}

		public static string GetValueText( this Tm.IeRbRlcInfo ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IeRbRlcInfo ie )
		{
			return "RrbRlcConfig";
		}
	}
}
