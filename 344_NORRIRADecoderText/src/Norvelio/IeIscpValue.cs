using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIscpValue
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeIscpValue ie, FormatData formatData, TextDecoderContext context)
		{
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeIscpValue ie)
		{
            string strValue = string.Empty;
            if (ie.Iscp_raw <= 91)
                strValue = string.Format("{0}", ie.Iscp_raw - 116);
            else
                strValue = "NONE";

            return strValue;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeIscpValue ie)
		{
			return "ISCP";
		}
	}
}
