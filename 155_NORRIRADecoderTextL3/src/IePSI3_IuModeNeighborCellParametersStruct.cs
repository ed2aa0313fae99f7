namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using System.CodeDom.Compiler;

    //////////////////////// TEXT FORMATTING ////////////////////////
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePSI3_IuModeNeighborCellParametersStruct
	{
		/// <summary>
		/// Formatter for IePSI3_IuModeNeighborCellParametersStruct.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3_IuModeNeighborCellParametersStruct ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("NUMBER_OF_REMAINING_CELLS", ie.NUMBER_OF_REMAINING_CELLS);
			String indexString = String.Empty;
			if (ie.Params != null)
			{
				formatData.BeginArray("Neighbor Parameters", String.Empty);

				foreach (NORRIRA.Decoder.Messages.L3.IePSI3_IuModeNeighborCellParametersStruct.ParamsElement Params in ie.Params)
				{
					formatData.BeginArrayItem(indexString);
					//SINGLETYPE: OptionalPARAM
					if (Params.OptionalPARAM != null)
					{
						IeCCO_IuModeCellSelectionParameters.FormatIE(Params.OptionalPARAM.cellParams, formatData, context);
					} //OptionalPARAM
					formatData.EndArrayItem();
				} // for every ParamsElement

				formatData.EndArray();
			} //Params

		} //FormatIE

		/// <summary>
		/// Formats the value into a text string.
		/// </summary>
		/// <param name="ie">The IE to obtain the value text for.</param>
		/// <returns>The formatted value.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI3_IuModeNeighborCellParametersStruct ie)
		{
			return "";
		}

		/// <summary>
		/// Gets the name of the IE.
		/// </summary>
		/// <param name="ie">The IE to get the name for.</param>
		/// <returns>The name of the IE.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI3_IuModeNeighborCellParametersStruct ie)
		{
			return "Iu Mode Neighbor Cell Parameters";
		}

	} //IePSI3_IuModeNeighborCellParametersStruct
} //NORRIRA.Decoder.Text.L3
