namespace NORRIRA.Decoder.Text.Qualcomm
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;
	using System;
	using System.CodeDom.Compiler;
	using System.Linq;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransportChannel_Dl
	{
		public static void FormatIE(this Messages.Qualcomm.IeTransportChannel_Dl ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("DlTrChanId", ie.DlTrChanId);
			formatData.AddField("DlChanType", string.Format("{0} ({1})", ie.DlChanType, Tables.DlTransportChanTypeTableTable.Lookup(ie.DlChanType)));
			formatData.AddField("CodeRate", string.Format("{0} ({1})", ie.CodeRate, Tables.DlTransportCodeRateTableTable.Lookup(ie.CodeRate)));
			formatData.AddField("NumCrc", string.Format("{0} ({1})", ie.NumCrc, Tables.DlTransportNumCrcTableTable.Lookup(ie.NumCrc)));
			formatData.AddField("TtiFmt", string.Format("{0} ({1})", ie.TtiFmt, Tables.TtiFmtTableTable.Lookup(ie.TtiFmt)));
			formatData.AddField("RmAttr", ie.RmAttr);
			formatData.AddField("NumTf", ie.NumTf);
			formatData.AddField("TfInfoBase", ie.TfInfoBase);
		}
		
		public static string GetValueText(this Messages.Qualcomm.IeTransportChannel_Dl ie)
		{
			return String.Empty;
		}
		
		public static string GetName(this Messages.Qualcomm.IeTransportChannel_Dl ie)
		{
			return "Dl_TransportChannel";
		}

		#region Additional operations
		#endregion

	}
}
