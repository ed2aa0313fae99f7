#pragma warning disable 162, 219, 414

using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBOOTPOptQS
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptQS ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			var strQuoteServer = new StringBuilder();
			if (ie.QuoteServer != null)
			{
				foreach (var IeBOOTPOptQS_ListItem in ie.QuoteServer)
				{
					strQuoteServer.Append(String.Format("{0}.{1}.{2}.{3}   ", IeBOOTPOptQS_ListItem.IP_B1, IeBOOTPOptQS_ListItem.IP_B2, IeBOOTPOptQS_ListItem.IP_B3, IeBOOTPOptQS_ListItem.IP_B4));
				} // End of: foreach QuoteServer
				var strQuoteServerValue = strQuoteServer.ToString();
				formatData.BeginArray("QuoteServer", strQuoteServerValue);
				formatData.EndArray();
			} // End of: if QuoteServer is not null

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptQS ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptQS ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
