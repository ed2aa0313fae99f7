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
	public static class IeDnsAaaa
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeDnsAaaa ie, FormatData formatData, TextDecoderContext context)
		{
			var formatType = FormatType.Value;
			if (ie.OptionalAddress != null)
			{
				formatData.BeginIE("Address", IeIpV6Address.GetValueText(ie.OptionalAddress));
				IeIpV6Address.FormatIE(ie.OptionalAddress, formatData, context);
				formatData.EndIE();
			} // End of: if OptionalAddress is not null
			if (ie.OptionalTruncated != null)
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeConsumeAllRemainingBits.GetName(ie.OptionalTruncated), NORRIRA.Decoder.Text.SharedUtility.IeConsumeAllRemainingBits.GetValueText(ie.OptionalTruncated));
				NORRIRA.Decoder.Text.SharedUtility.IeConsumeAllRemainingBits.FormatIE(ie.OptionalTruncated, formatData, context);
				formatData.EndIE();
			} // End of: if OptionalTruncated is not null

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeDnsAaaa ie)
		{
			string strValue = string.Empty;
			return strValue;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeDnsAaaa ie)
		{
			var strName = String.Empty;
			return strName;

		}
	}

}
