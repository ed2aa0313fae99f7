using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBURST_CHARi
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeBURST_CHARi ie,
			FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalBURST_TYPE_111110 != null)
			{
				formatData.AddField("MobileCountryCode", ie.OptionalBURST_TYPE_111110.MobileCountryCode);
				formatData.AddField("COUNTRY_BURST_TYPE", ie.OptionalBURST_TYPE_111110.COUNTRY_BURST_TYPE);
				string countryCharText = string.Empty;
				if (ie.OptionalBURST_TYPE_111110.CHARi_Array != null)
				{
					formatData.BeginArray("CHARi_Array", string.Empty);
					foreach (byte charByte in ie.OptionalBURST_TYPE_111110.CHARi_Array)
					{
						countryCharText = string.Format("{0}", charByte);
						formatData.BeginArrayItem(countryCharText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalBURST_TYPE_111111 != null)
			{
				formatData.AddField("EXTENDED_BURST_TYPE", ie.OptionalBURST_TYPE_111111.EXTENDED_BURST_TYPE);
				string extendedCharText = string.Empty;
				if (ie.OptionalBURST_TYPE_111111.CHARi_Array != null)
				{
					formatData.BeginArray("CHARi_Array", string.Empty);
					foreach (byte charByte in ie.OptionalBURST_TYPE_111111.CHARi_Array)
					{
						extendedCharText = string.Format("{0}", charByte);
						formatData.BeginArrayItem(extendedCharText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalBURST_TYPE_000011 != null)
			{
				formatData.AddField("SMS_MSG_TYPE", string.Format("{0}{1}", ie.OptionalBURST_TYPE_000011.SMS_MSG_TYPE, SMS_MSG_TYPETable.Lookup(ie.OptionalBURST_TYPE_000011.SMS_MSG_TYPE)));
				if (ie.OptionalBURST_TYPE_000011.Content != null)
				{
					formatData.BeginArray("Content", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Cdma.IeSMS ieSMS in ie.OptionalBURST_TYPE_000011.Content)
					{
						string smsItemText = string.Empty;
						formatData.BeginArrayItem(smsItemText);
						formatData.BeginIE(IeSMS.GetName(ieSMS), IeSMS.GetValueText(ieSMS));
						IeSMS.FormatIE(ieSMS, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if (ie.OptionalBURST_TYPE_else != null)
			{
				string otherCharText = string.Empty;
				if (ie.OptionalBURST_TYPE_else.CHARi_Array != null)
				{
					formatData.BeginArray("CHARi_Array", string.Empty);
					foreach (byte charByte in ie.OptionalBURST_TYPE_else.CHARi_Array)
					{
						otherCharText = string.Format("{0}", charByte);
						formatData.BeginArrayItem(otherCharText);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeBURST_CHARi ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeBURST_CHARi ie)
		{
			return "BURST_CHARi";
		}
	}
}
