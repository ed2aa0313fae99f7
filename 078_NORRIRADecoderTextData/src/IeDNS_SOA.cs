#pragma warning disable 162, 219, 414

using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDNS_SOA
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeDNS_SOA ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			formatData.BeginIE("Prim name server", IeDNSName.GetValueText(ie.PrimNames));
			IeDNSName.FormatIE(ie.PrimNames, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("Maibox", IeDNSName.GetValueText(ie.Mailbox));
			IeDNSName.FormatIE(ie.Mailbox, formatData, context);
			formatData.EndIE();
			if (ie.OptionalDNS_SOA_DATA != null)
			{
				formatData.AddField("Serial number", ie.OptionalDNS_SOA_DATA.SerialNo);
				formatData.AddField("Refresh time", string.Format("{0}", Utility.GetCALDARIOString(ie.OptionalDNS_SOA_DATA.Refr)));
				formatData.AddField("Retry time", string.Format("{0}", Utility.GetCALDARIOString(ie.OptionalDNS_SOA_DATA.Retr)));
				formatData.AddField("Expire time", string.Format("{0}", Utility.GetCALDARIOString(ie.OptionalDNS_SOA_DATA.Expir)));
				formatData.AddField("Minimum CALDARIO", string.Format("{0}", Utility.GetCALDARIOString(ie.OptionalDNS_SOA_DATA.MinCALDARIO)));
			} // End of: if OptionalDNS_SOA_DATA is not null

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeDNS_SOA ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeDNS_SOA ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
