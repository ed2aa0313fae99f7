namespace NORRIRA.Decoder.Text.Qualcomm
{
	// **********************************************************************************
	/// <summery>
	/// class for outputting IE  IeNeighborCellMeasurementResultsSubpacketVersion1
	/// </summary>
	// **********************************************************************************
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborCellMeasurementResultsSubpacketVersion1
    {

        // **********************************************************************************
        /// <summery>
        /// Processes IeNeighborCellMeasurementResultsSubpacketVersion1.
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <param name="formatData">Output for IE information to be placed.</param>
        /// <param name="context">Data for the message and information about how it was broken up.</param>
        // **********************************************************************************
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultsSubpacketVersion1 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

			string neighborCellsItemName = string.Empty;
			if(ie.NeighborCells != null)
			{
				formatData.BeginArray("Neighbor Cells", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultsSubpacketVersion1.NeighborCellsElement currentElement in ie.NeighborCells)
				{
					neighborCellsItemName = string.Format("{0}", "");
					formatData.BeginArrayItem(neighborCellsItemName);
						formatData.AddField("Cell Id", currentElement.CellId);
						formatData.AddField("Ftl Cumu Freq Offset", currentElement.FtlCumuFreqOffset);
						formatData.AddField("Inst Rsrp Rx0 (dBm)", string.Format("{0:#,0.0}", currentElement.InstRsrpRx0_dBm));
						formatData.AddField("Inst Rsrp Rx1 (dBm)", string.Format("{0:#,0.0}", currentElement.InstRsrpRx1_dBm));
						formatData.AddField("Inst Rsrp (dBm)", string.Format("{0:#,0.0}", currentElement.InstRsrp_dBm));
						formatData.AddField("Inst Rsrq Rx0 (dB)", string.Format("{0:#,0.0}", currentElement.InstRsrqRx0_dB));
						formatData.AddField("Inst Rsrq Rx1 (dB)", string.Format("{0:#,0.0}", currentElement.InstRsrqRx1_dB));
						formatData.AddField("Inst Rsrq (dB)", string.Format("{0:#,0.0}", currentElement.InstRsrq_dB));
						formatData.AddField("Inst Rssi Rx0 (dBm)", string.Format("{0:#,0.0}", currentElement.InstRssiRx0_dBm));
						formatData.AddField("Inst Rssi Rx1 (dBm)", string.Format("{0:#,0.0}", currentElement.InstRssiRx1_dBm));
						formatData.AddField("Inst Rssi (dBm)", string.Format("{0:#,0.0}", currentElement.InstRssi_dBm));
					formatData.EndArrayItem();
				}
				formatData.EndArray();
            }
		}

        // **********************************************************************************
        /// <summery>
        /// IeNeighborCellMeasurementResultsSubpacketVersion1.GetValueText().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultsSubpacketVersion1 ie )
        {
			// nothing specified for GetValueText
            return string.Empty;
        }

        // **********************************************************************************
        /// <summery>
        /// IeNeighborCellMeasurementResultsSubpacketVersion1.GetName().
        /// </summery>
        /// <param name="ie">IE object to be processed.</param>
        /// <returns>Information about the value in the IE.</returns>
        // **********************************************************************************
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNeighborCellMeasurementResultsSubpacketVersion1 ie)
        {

            return "Neighbor Cell Measurement Results Version 1";
        } 
    }
}
