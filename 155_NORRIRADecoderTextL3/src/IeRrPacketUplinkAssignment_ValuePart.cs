using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Format and decoding methods for RR packet uplink assignment (IEI : 00XXXXXX)
    ///        From TS44018_RR, section 10.5.2.20a
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrPacketUplinkAssignment_ValuePart
    {
        /// <summary>
        /// This method parse and make a formatted text for IE 'RrPacketUplinkAssignment_ValuePart'
        ///        From TS44018_RR, section 10.5.2.20a
        /// </summary>
        /// <param name='ie'>Information Element to be formatted</param>
        /// <param name='formatData'>FormatData object carrying the results of the formatting</param>
        /// <param name='context'>Context for decoding state</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrPacketUplinkAssignment_ValuePart ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Channel coding command", string.Format("({0}) {1}", ie.CHANNEL_CODING_COMMAND, CHANNEL_CODING_COMMANDTable.Lookup(ie.CHANNEL_CODING_COMMAND)));

            formatData.AddField("TLLI block channel coding", string.Format("({0}) {1}", ie.TLLI_BLOCK_CHANNEL_CODING, TlliBlockChannelCodingTable.Lookup(ie.TLLI_BLOCK_CHANNEL_CODING)));

            formatData.BeginIE(IePacketTimingAdvance.GetName(ie.packetTimingAdvance), IePacketTimingAdvance.GetValueText(ie.packetTimingAdvance));
            IePacketTimingAdvance.FormatIE(ie.packetTimingAdvance, formatData, context);
            formatData.EndIE();

            if (ie.OptionaldynAlloc != null)
            {
                formatData.BeginIE(IeRrPacketUplinkAssignment_DynamicAllocation.GetName(ie.OptionaldynAlloc), IeRrPacketUplinkAssignment_DynamicAllocation.GetValueText(ie.OptionaldynAlloc));
                IeRrPacketUplinkAssignment_DynamicAllocation.FormatIE(ie.OptionaldynAlloc, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalReserved1 != null)
            {
                formatData.BeginIE(SharedUtility.IeDummyIE.GetName(ie.OptionalReserved1), SharedUtility.IeDummyIE.GetValueText(ie.OptionalReserved1));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalReserved1, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalReserved2 != null)
            {
                formatData.BeginIE(SharedUtility.IeDummyIE.GetName(ie.OptionalReserved2), SharedUtility.IeDummyIE.GetValueText(ie.OptionalReserved2));
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalReserved2, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalEXT != null)
            {
                if (ie.OptionalEXT.OptionalmultipleTbfAllocationStruct != null)
                {
                    formatData.BeginIE(IeMultipleTbfAllocationStruct.GetName(ie.OptionalEXT.OptionalmultipleTbfAllocationStruct), IeMultipleTbfAllocationStruct.GetValueText(ie.OptionalEXT.OptionalmultipleTbfAllocationStruct));
                    IeMultipleTbfAllocationStruct.FormatIE(ie.OptionalEXT.OptionalmultipleTbfAllocationStruct, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalEXT.Optionalextension != null)
                {
                    formatData.BeginIE(SharedUtility.IeDummyIE.GetName(ie.OptionalEXT.Optionalextension), SharedUtility.IeDummyIE.GetValueText(ie.OptionalEXT.Optionalextension));
                    SharedUtility.IeDummyIE.FormatIE(ie.OptionalEXT.Optionalextension, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalR99 != null)
            {
                if (ie.OptionalR99.OptionalEGPRS_MODE != null)
                {
                    formatData.BeginIE("EGPRS MCS MODE", IeEGPRSChannelCodingCommand.GetValueText(ie.OptionalR99.OptionalEGPRS_MODE.egprs_mcs_mode));
                    IeEGPRSChannelCodingCommand.FormatIE(ie.OptionalR99.OptionalEGPRS_MODE.egprs_mcs_mode, formatData, context);
                    formatData.EndIE();

                    formatData.AddField("RESEGMENT", string.Format("({0}) {1}", ie.OptionalR99.OptionalEGPRS_MODE.resegment, RESEGMENTTableTable.Lookup(ie.OptionalR99.OptionalEGPRS_MODE.resegment)));

                    formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalR99.OptionalEGPRS_MODE.egprs_window_size), IeEgprsWindowSize.GetValueText(ie.OptionalR99.OptionalEGPRS_MODE.egprs_window_size));
                    IeEgprsWindowSize.FormatIE(ie.OptionalR99.OptionalEGPRS_MODE.egprs_window_size, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalR99.OptionalPETA != null)
                {
                    formatData.AddField("Packet Extended Timing Advance", ie.OptionalR99.OptionalPETA.peta);
                }
            }

        }

        /// <summary>
        /// This method returns the value part in text format
        ///        From TS44018_RR, section 10.5.2.20a
        /// </summary>
        /// <param name='ie'>Information element whose value is to be formatted</param>
        /// <returns>A text string representing the information element</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrPacketUplinkAssignment_ValuePart ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method returns the name of the information element
        ///        From TS44018_RR, section 10.5.2.20a
        /// </summary>
        /// <param name='ie'>Information element whose name is needed</param>
        /// <returns>Name of the information element</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrPacketUplinkAssignment_ValuePart ie)
        {
            return "RrPacketUplinkAssignment_ValuePart";
        }
    }
}
