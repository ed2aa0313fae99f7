using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRachResponseMessageDlInfo
	{
		public static void FormatIE(this Tm.IeRachResponseMessageDlInfo ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("document/section/content/main/field/prmblId", ie.PreambleId);
            formatData.AddField("document/section/content/main/field/TA", ie.TA);
            formatData.AddField("document/section/content/main/field/tmpCrnTi", ie.TempCRnti);
		}

		public static string GetValueText( this Tm.IeRachResponseMessageDlInfo ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IeRachResponseMessageDlInfo ie )
		{
			return "Rach Response Msg Dl Info";
		}
	}
}
