using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransportChannelReconfiguration_v780ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v780ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			string text;
			if (ie.Optionalhs_DSCH_TBSizeTable.HasValue)
			{
				text = string.Empty;
				text = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.HS_DSCH_TBSizeTableTable.Lookup(ie.Optionalhs_DSCH_TBSizeTable.Value));
				formatData.AddField("hs-DSCH-TBSizeTable", text);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v780ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v780ext_IEs ie)
		{
			return "TransportChannelReconfiguration_v780ext_IEs";
		}
	}
}
