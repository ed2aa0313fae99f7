using System.CodeDom.Compiler;
using System.Linq;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeProtocolId
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeProtocolId ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Protocol ID", string.Format("{0} (Hex 0x{1:X4})", Tables.ProtocolIdTable.Lookup(ie.ID), ie.ID));
			formatData.BeginIE("Contents", SharedUtility.IeHexString_8bit.GetValueText(ie.Data));
			SharedUtility.IeHexString_8bit.FormatIE(ie.Data, formatData, context);
			formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeProtocolId ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeProtocolId ie)
		{
			return "ProtocolId";
		}

	}//class
}//namespace
