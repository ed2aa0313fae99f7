namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeThroughput
    {
        /// @brief This function is used to format a IeThroughput IE
        ///        into meaningful text and add it to the format data as a field.
        /// @param ie          [in] The IeThroughput IE.
        /// @param formatData  [in] The FormatData instance to add the field to.
        /// @param context     [in] The TextDecoderContext instance to use.
        /// @return            none
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeThroughput ie, FormatData formatData, TextDecoderContext context)
        {
            // Format field
            // TxD
            formatData.BeginIE("Throughput rate, transmit diversity in Mbps", IeFloat32Bits.GetValueText(ie.TransmitDiversity));
            IeFloat32Bits.FormatIE(ie.TransmitDiversity, formatData, context);
            formatData.EndIE();
            // OLSM
            formatData.BeginIE("Throughput rate, Open Loop Spatial Multiplexing", IeFloat32Bits.GetValueText(ie.OpenLoopSpatialMultiplexing));
            IeFloat32Bits.FormatIE(ie.OpenLoopSpatialMultiplexing, formatData, context);
            formatData.EndIE();
            // CLSM
            formatData.BeginIE("Closed Loop Spatial Multiplexing", IeFloat32Bits.GetValueText(ie.ClosedLoopSpatialMultiplexing));
            IeFloat32Bits.FormatIE(ie.ClosedLoopSpatialMultiplexing, formatData, context);
            formatData.EndIE();
            // CLSM rank1
            formatData.BeginIE("Throughput rate, Closed Loop Rank 1 Spatial Multiplexing", IeFloat32Bits.GetValueText(ie.ClosedLoopRank1SpatialMultiplexing));
            IeFloat32Bits.FormatIE(ie.ClosedLoopRank1SpatialMultiplexing, formatData, context);
            formatData.EndIE();
        }

        /// @brief This function is used to retrieve a brief string representing
        ///        the data of an IeThroughput IE.
        /// @param ie  [in] The IeThroughput IE.
        /// @return    The string of the data.
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeThroughput ie)
        {
            return string.Empty;
        }

        /// @brief This function is used to retrieve the name of the
        ///        IeThroughput IE.
        /// @param ie  [in] The IeThroughput IE.
        /// @return    The name of the IeThroughput IE.
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeThroughput ie)
        {
            return "Throughput";
        }
    }
}
