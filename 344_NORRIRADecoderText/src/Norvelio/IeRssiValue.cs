using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRssiValue
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeRssiValue ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RSSI", ie.Rssi_raw);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeRssiValue ie)
		{
            string strValue = string.Empty;
            if (ie.Rssi_raw != 255)
                strValue = string.Format("{0}", ie.Rssi_raw-101);
            else
                strValue = "NONE";

            return strValue;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeRssiValue ie)
		{
			return "接收信号强度指示";
		}
	}
}
