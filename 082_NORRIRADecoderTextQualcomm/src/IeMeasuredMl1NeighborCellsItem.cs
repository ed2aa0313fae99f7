namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;

    #region Formatting
    /// <summary>
    /// IeMeasuredMl1NeighborCellsItem
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredMl1NeighborCellsItem
    {
        /// <summary>
        /// Format IeMeasuredMl1NeighborCellsItem
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMeasuredMl1NeighborCellsItem ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalVersion4 != null)
            {
                formatData.AddField("PhyCellId", ie.OptionalVersion4.PhyCellId);
                formatData.AddField("MeasuredRssi_dBm", string.Format("{0} dBm", ie.OptionalVersion4.MeasuredRssi_dBm));
                formatData.AddField("MeasuredRsrp_dBm", string.Format("{0} dBm", ie.OptionalVersion4.MeasuredRsrp_dBm));
                formatData.AddField("AverageRsrp_dBm", string.Format("{0} dBm", ie.OptionalVersion4.AverageRsrp_dBm));
                formatData.AddField("MeasuredRsrq_dB", string.Format("{0} dB", ie.OptionalVersion4.MeasuredRsrq_dB));
                formatData.AddField("AverageRsrq_dB", string.Format("{0} dB", ie.OptionalVersion4.AverageRsrq_dB));
                formatData.AddField("Srxlev", string.Format("{0} - 30 = {1} dB", ie.OptionalVersion4.Srxlev, -30 + ie.OptionalVersion4.Srxlev));
                formatData.AddField("FreqOffset", ie.OptionalVersion4.FreqOffset);
                formatData.AddField("Antenna0FrameOffset", ie.OptionalVersion4.Antenna0FrameOffset);
                formatData.AddField("Antenna0SampleOffset", ie.OptionalVersion4.Antenna0SampleOffset);
                formatData.AddField("Antenna1FrameOffset", ie.OptionalVersion4.Antenna1FrameOffset);
                formatData.AddField("Antenna1SampleOffset", ie.OptionalVersion4.Antenna1SampleOffset);
                if(ie.OptionalVersion4.OptionalRel9 != null)
                {
                    formatData.AddField("Squal", string.Format("{0} - 35 = {1} dB", ie.OptionalVersion4.OptionalRel9.Squal, ie.OptionalVersion4.OptionalRel9.Squal - 35));
                }
            }
        }

        /// <summary>
        /// Return the value text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMeasuredMl1NeighborCellsItem ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMeasuredMl1NeighborCellsItem ie)
        {
            return "Measured Neighbor Cell";
        }
    }
    #endregion
}
