namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePLMNIdentitiesOfNeighbourCells
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMNIdentitiesOfNeighbourCells ie, FormatData formatData, TextDecoderContext context) // PLMNIdentitiesOfNeighbourCells
		{

			#region plmnsOfIntraFreqCellsList
			if (ie.OptionalplmnsOfIntraFreqCellsList != null)
			{
				formatData.BeginIE("plmnsOfIntraFreqCellsList", IePLMNsOfIntraFreqCellsList.GetValueText(ie.OptionalplmnsOfIntraFreqCellsList));
				ie.OptionalplmnsOfIntraFreqCellsList.FormatIE(formatData, context); // PLMNsOfIntraFreqCellsList
				formatData.EndIE();
			}
			#endregion

			#region plmnsOfInterFreqCellsList
			if (ie.OptionalplmnsOfInterFreqCellsList != null)
			{
				formatData.BeginIE("plmnsOfInterFreqCellsList", IePLMNsOfInterFreqCellsList.GetValueText(ie.OptionalplmnsOfInterFreqCellsList));
				ie.OptionalplmnsOfInterFreqCellsList.FormatIE(formatData, context); // PLMNsOfInterFreqCellsList
				formatData.EndIE();
			}
			#endregion

			#region plmnsOfInterRATCellsList
			if (ie.OptionalplmnsOfInterRATCellsList != null)
			{
				formatData.BeginIE("plmnsOfInterRATCellsList", IePLMNsOfInterRATCellsList.GetValueText(ie.OptionalplmnsOfInterRATCellsList));
				ie.OptionalplmnsOfInterRATCellsList.FormatIE(formatData, context); // PLMNsOfInterRATCellsList
				formatData.EndIE();
			}
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMNIdentitiesOfNeighbourCells ie) // PLMNIdentitiesOfNeighbourCells
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMNIdentitiesOfNeighbourCells ie) // PLMNIdentitiesOfNeighbourCells
		{
			return "PLMNIdentitiesOfNeighbourCells";
		}
	}
	#endregion
}
