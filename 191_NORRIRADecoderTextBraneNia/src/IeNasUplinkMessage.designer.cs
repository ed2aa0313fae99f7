using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using V = NORRIRA.Decoder.Messages.BraneNia;
using T = NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNasUplinkMessage
	{
		public static void FormatIE(this V.IeNasUplinkMessage ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.data), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.data));
			NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.data, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this V.IeNasUplinkMessage ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeNasUplinkMessage ie)
		{
			return "NAS Uplink Message";
		}
	}
}
