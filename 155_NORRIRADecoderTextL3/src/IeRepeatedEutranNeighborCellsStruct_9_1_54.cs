namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRepeatedEutranNeighborCellsStruct_9_1_54
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNeighborCellsStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Earfcn", ie.Earfcn);
			string subScript = string.Empty;
			if (ie.Earfcns != null)
			{
				formatData.BeginArray("Earfcns", string.Empty);
				foreach (ushort item in ie.Earfcns)
				{
					subScript = string.Format("{0}", item);
					formatData.BeginArrayItem(subScript);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			if (ie.OptionalMeasurementBandwidth != null) formatData.AddField("MeasurementBandwidth", ie.OptionalMeasurementBandwidth);

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNeighborCellsStruct_9_1_54 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedEutranNeighborCellsStruct_9_1_54 ie)
		{
			return "Repeated Eutran Neighbor Cells";
		}
	}
}
