namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// This class provides some functionality for the IePLCCH_Info structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePLCCH_Info
    {
        /// <summary>
        /// Formats the specified IePLCCH_Info using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IePLCCH_Info to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLCCH_Info ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("plcchSequenceNumber", ie.plcchSequenceNumber);
            formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslotNumber));
            IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslotNumber, formatData, context);
            formatData.EndIE();

            string value1 = string.Empty;
            value1 = string.Format("{0}", DL_TS_ChannelisationCodeTable.Lookup(ie.channelisationCode));
            formatData.AddField("channelisationCode", value1);

            formatData.BeginIE("tpcCommandTargetRate", IeTPC_CommandTargetRate.GetValueText(ie.tpcCommandTargetRate));
            IeTPC_CommandTargetRate.FormatIE(ie.tpcCommandTargetRate, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the text string value of the specified IePLCCH_Info.
        /// </summary>
        /// <param name="ie">
        /// The IePLCCH_Info to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLCCH_Info ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IePLCCH_Info.
        /// </summary>
        /// <param name="ie">
        /// The IePLCCH_Info that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLCCH_Info ie)
        {
            return "PLCCH_Info";
        }
    }
}
