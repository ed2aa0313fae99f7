namespace NORRIRA.Decoder.Text.HiSilicon
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Formatting functions for the HiSilicon IeUePdpInfo information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUePdpInfo
	{

		/// <summary>
		/// Formats this IE using the provided FormatData
		/// </summary>
		/// <param name="formatData">Where to put the formatted log</param>
		/// <param name="context">Context, including expected direction, of the decoded message</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeUePdpInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Active Pdp Num", (object)ie.ActivePdpNum);
			string tempInit = string.Empty;
			if (ie.PDPInfoList != null) {
				formatData.BeginArray("PDP Info List", string.Empty);
				foreach (NORRIRA.Decoder.Messages.HiSilicon.IeUePdpInfo.PDPInfoListElement element in ie.PDPInfoList)
				{
					formatData.BeginArrayItem(tempInit);
					formatData.AddField("Pdp Id", (object)element.PdpId);
					string temp = string.Empty;
					temp = string.Format("0x{0:X}", NORRIRA.Decoder.Text.HiSilicon.Tables.PdpTypeTable.Lookup(element.PdpType));
					formatData.AddField("Pdp Type", temp);
					formatData.BeginIE("APN", (object)NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(element.APN));
					NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(element.APN, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("IpInfo", (object)IeUePdpInfoIpInfo.GetValueText(element.IpInfo));
					IeUePdpInfoIpInfo.FormatIE(element.IpInfo, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("QoSInfo", (object)IeUePdpInfoQoSInfo.GetValueText(element.QoSInfo));
					IeUePdpInfoQoSInfo.FormatIE(element.QoSInfo, formatData, context);
					formatData.EndIE();				
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
			
		}

		/// <summary>
		/// Gets a text string, suitable for display, from the IE
		/// </summary>
		/// <returns>Display text string, processed from the values in the IE</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeUePdpInfo ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the name, suitable for display, of the IE
		/// </summary>
		/// <returns>The name to display for this IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeUePdpInfo ie)
		{
			return "Ue Pdp Info";
		}
	}
}
