namespace NORRIRA.Decoder.Text.Quavilor
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// A static class containing the text decoder for the Neighbor_Cell_Measurement
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborCellMeasurement
    {
        /// <summary>
        /// Decodes and formats the Neighbor_Cell_Measurement information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <param name="formatData">The format data being populated.</param>
        /// <param name="context">The context in which information element was decoded.</param>
        public static void FormatIE(this Messages.Quavilor.IeNeighborCellMeasurement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("uScrCode", ie.SrcCode);
            formatData.AddField("CpichRscp", string.Format("{0:0.0}", ie.CpichRscp));
            formatData.AddField("CpichEcNo", string.Format("{0:0.0}", ie.CpichEcNo));
            formatData.AddField("Off", ie.Off);
            formatData.AddField("Tm", ie.Tm);
        }

        /// <summary>
        /// Gets the information element value text.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns string value of information element.</returns>
        public static string GetValueText(this Messages.Quavilor.IeNeighborCellMeasurement ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of information element.
        /// </summary>
        /// <param name="ie">The information element.</param>
        /// <returns>Returns name of information element.</returns>
        public static string GetName(this Messages.Quavilor.IeNeighborCellMeasurement ie)
        {
            return "Neighbor_Cell_Measurement";
        }
    }
}
