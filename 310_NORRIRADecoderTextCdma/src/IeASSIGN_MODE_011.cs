using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;

namespace NORRIRA.Decoder.Text.Cdma
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeASSIGN_MODE_011
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_011 ie,
			FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("SID", ie.SID);
			formatData.AddField("VMAC", ie.VMAC);
			formatData.AddField("ANALOG_CHAN", ie.ANALOG_CHAN);
			formatData.AddField("SCC", ie.SCC);
			formatData.AddField("MEM", ie.MEM);
			formatData.AddField("AN_CHAN_TYPE", string.Format("{0}{1}", ie.AN_CHAN_TYPE, AN_CHAN_TYPETable.Lookup(ie.AN_CHAN_TYPE)));
			formatData.AddField("DSCC_MSB", ie.DSCC_MSB);
			formatData.AddField("BAND_CLASS", ie.BAND_CLASS);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_011 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_011 ie)
		{
			return "ASSIGN_MODE_ChannelAssignmentMsgForm";
		}
	}
}
