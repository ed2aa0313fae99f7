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
	public static class IeBOOTPOptDNS
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptDNS ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			var strDNS = new StringBuilder();
			if (ie.DNS != null)
			{
				foreach (var IeBOOTPOptDNS_ListItem in ie.DNS)
				{
					strDNS.Append(String.Format("{0}.{1}.{2}.{3}   ", IeBOOTPOptDNS_ListItem.IP_B1, IeBOOTPOptDNS_ListItem.IP_B2, IeBOOTPOptDNS_ListItem.IP_B3, IeBOOTPOptDNS_ListItem.IP_B4));
				} // End of: foreach DNS
				var strDNSValue = strDNS.ToString();
				formatData.BeginArray("DNS", strDNSValue);
				formatData.EndArray();
			} // End of: if DNS is not null

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptDNS ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptDNS ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
