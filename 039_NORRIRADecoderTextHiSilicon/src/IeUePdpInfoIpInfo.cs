using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUePdpInfoIpInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeUePdpInfoIpInfo ie, FormatData formatData, TextDecoderContext context)
		{
			string parsed_IpAddressType_string = string.Empty;

			parsed_IpAddressType_string = string.Format("{0}", IpAddressTypeTable.Lookup(ie.IpAddressType));

			formatData.AddField("IpAddressType", parsed_IpAddressType_string);

			if (ie.OptionalIPv4Address != null)
			{
				#region IE

				formatData.BeginIE("OptionalIPv4Address", NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.GetValueText(ie.OptionalIPv4Address));
				NORRIRA.Decoder.Text.SharedUtility.IeIPV4Address.FormatIE(ie.OptionalIPv4Address, formatData, context);
				formatData.EndIE();

				#endregion
			}

			if (ie.OptionalIPv6Address != null)
			{
				#region IE

				formatData.BeginIE("OptionalIPv6Address", NORRIRA.Decoder.Text.SharedUtility.IeIPV6Address.GetValueText(ie.OptionalIPv6Address));
				NORRIRA.Decoder.Text.SharedUtility.IeIPV6Address.FormatIE(ie.OptionalIPv6Address, formatData, context);
				formatData.EndIE();

				#endregion
			}
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeUePdpInfoIpInfo ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeUePdpInfoIpInfo ie)
		{
			return "IpInfo";
		}
	}
}
