namespace NORRIRA.Decoder.Text.Qualcomm
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;
	using System;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommCellReselectionWcdmaElement
	{
		public static void FormatIE(this Messages.Qualcomm.IeQualcommCellReselectionWcdmaElement ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Uarfcn", ie.UARFCN);
			formatData.AddField("PSC", ie.PSC);
			formatData.AddField("CalculatedRscp", string.Format("{0}", ie.CalculatedRscp.ToString(Unit.dBm)));
			formatData.AddField("RANK_CELL_RSCP", ie.RANK_CELL_RSCP);
			formatData.AddField("CalculatedEcIo", string.Format("{0}", ie.CalculatedEcIo.ToString(Unit.dB)));
			formatData.AddField("RANK_EcIo", ie.RANK_EcIo);
		}
		
		public static string GetValueText(this Messages.Qualcomm.IeQualcommCellReselectionWcdmaElement ie)
		{
			return String.Empty;
		}
		
		public static string GetName(this Messages.Qualcomm.IeQualcommCellReselectionWcdmaElement ie)
		{
			return "WCDMA_CellReselection";
		}

		#region Additional operations
		#endregion

	}
}
