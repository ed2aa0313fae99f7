namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    /// <summary>
    /// GsmCarrier
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmCarrier
    {
        /// <summary>
        /// Format an IeGsmCarrier object
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <param name=formatData>The format data</param>
        /// <param name=context>The context</param>
        public static void FormatIE(this Messages.Qualcomm.IeGsmCarrier ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Carrier ARFCN", ie.CarrierArfcn);
            formatData.AddField("Measured Signal Level", string.Format("{0}.{1} (-x/16 dBm)", ie.Rssi_dBm_x16 / 16, Math.Abs(ie.Rssi_dBm_x16 * 100) / 16 % 100));
            formatData.AddField("Cell Measured State", string.Format("{0} ({1})", ie.CellMeasState, CellMeasState_tableTable.Lookup(ie.CellMeasState)));
        }

        /// <summary>
        /// Get the text for the Value portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Value text; empty if none</returns>
        public static string GetValueText(this Messages.Qualcomm.IeGsmCarrier ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the name portion of the field
        /// </summary>
        /// <param name=ie>The IE</param>
        /// <returns>Name text; empty if none</returns>
        public static string GetName(this Messages.Qualcomm.IeGsmCarrier ie)
        {
            return "Cell Measurements";
        }
    }
}
