using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRscpValue
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeRscpValue ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("DRSCP", ie.Rscp_raw);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeRscpValue ie)
		{
            string strValue = string.Empty;
            if (ie.Rscp_raw <= 91)
                strValue = string.Format("{0}", ie.Rscp_raw - 116);
            else
                strValue = "NONE";

            return strValue;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeRscpValue ie)
		{
			return "RSCP";
		}
	}
}
