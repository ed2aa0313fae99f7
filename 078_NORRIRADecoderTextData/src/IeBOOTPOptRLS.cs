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
	public static class IeBOOTPOptRLS
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptRLS ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			var strRLServer = new StringBuilder();
			if (ie.RLServer != null)
			{
				foreach (var IeBOOTPOptRLS_ListItem in ie.RLServer)
				{
					strRLServer.Append(String.Format("{0}.{1}.{2}.{3}   ", IeBOOTPOptRLS_ListItem.IP_B1, IeBOOTPOptRLS_ListItem.IP_B2, IeBOOTPOptRLS_ListItem.IP_B3, IeBOOTPOptRLS_ListItem.IP_B4));
				} // End of: foreach RLServer
				var strRLServerValue = strRLServer.ToString();
				formatData.BeginArray("RLServer", strRLServerValue);
				formatData.EndArray();
			} // End of: if RLServer is not null

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptRLS ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeBOOTPOptRLS ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
