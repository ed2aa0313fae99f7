namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.Qualcomm;
    using global::NORRIRA.Decoder.Text.Internal;
    using global::NORRIRA.Decoder.Text.Qualcomm.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommEpsQos
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEpsQos ie, FormatData formatData, TextDecoderContext context)
        {
            #region Fields
            formatData.AddField(@"Length", ie.Length);
            formatData.AddField(@"QCI", ie.Qci);
            formatData.AddField(@"Max. Bitrate Uplink", ie.MaxBitrateUplink);
            formatData.AddField(@"Max. Bitrate Downlink", ie.MaxBitrateDownlink);
            formatData.AddField(@"Guaranteed Bitrate Uplink", ie.GuaranteedBitrateUplink);
            formatData.AddField(@"Guaranteed Bitrate Downlink", ie.GuaranteedBitrateDownlink);
            formatData.AddField(@"Max. Bitrate Uplink Extended", ie.MaxBitrateUplinkEx);
            formatData.AddField(@"Max. Bitrate Downlink Extended", ie.MaxBitrateDownlinkEx);
            formatData.AddField(@"Guaranteed Bitrate Uplink Extended", ie.GuaranteedBitrateUplinkEx);
            formatData.AddField(@"Guaranteed Bitrate Downlink Extended", ie.GuaranteedBitrateDownlinkEx);
            #endregion Fields
        }
        
        
        /// <summary>
        /// Gets this instance of <see cref="IeQualcommEpsQos"/> value as string.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeQualcommEpsQos"/>.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEpsQos ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of <see cref="IeQualcommEpsQos"/> type.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeQualcommEpsQos"/>.</param>
        /// <returns>The name of information element formatted as string.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEpsQos ie)
        {
            return @"Qualcomm EPS QoS";
        }
    }
}
