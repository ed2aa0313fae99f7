namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellMeasurementEventResults_LCR_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellMeasurementEventResults_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie._sequence_1 != null)
			{
				string strSequence_0 = string.Empty;
				formatData.BeginArray("CellMeasurementEventResults-LCR-r4", string.Empty);
				foreach(NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4 strSequence_0_i in ie._sequence_1)
				{
					formatData.BeginArrayItem(strSequence_0);
						IePrimaryCCPCH_Info_LCR_r4.FormatIE(strSequence_0_i, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();

			}
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellMeasurementEventResults_LCR_r4 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellMeasurementEventResults_LCR_r4 ie)
		{
			return "CellMeasurementEventResults_LCR_r4";
		}
	}
}
