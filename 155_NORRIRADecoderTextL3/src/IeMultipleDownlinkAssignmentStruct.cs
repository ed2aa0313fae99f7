namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 11.2.31 Packet Downlink Assignment
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultipleDownlinkAssignmentStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkAssignmentStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(
                    IeIE_TIMESLOT_ALLOCATION.GetName(ie.TIMESLOT_ALLOCATION),
                    IeIE_TIMESLOT_ALLOCATION.GetValueText(ie.TIMESLOT_ALLOCATION));
            IeIE_TIMESLOT_ALLOCATION.FormatIE(ie.TIMESLOT_ALLOCATION, formatData, context);
            formatData.EndIE();

            if (ie.OptionalUCT != null)
            {
                formatData.AddField("Uplink Control Timeslot", String.Format("0x{0:X1}", ie.OptionalUCT.uplinkControlTimeslot));
            }

            { // Append DownlinkTbfAssignentList array
                var separator = String.Empty;
                if (ie.DownlinkTbfAssignentList != null)
                {
                    formatData.BeginArray("Downlink TBF Assignment Array", separator);
                    foreach (var arrayElement in ie.DownlinkTbfAssignentList)
                    {
                        formatData.BeginArrayItem(separator);
                        formatData.BeginIE(IeDownlinkTbfAssignmentStruct_11_2_31a.GetName(arrayElement), IeDownlinkTbfAssignmentStruct_11_2_31a.GetValueText(arrayElement));
                        IeDownlinkTbfAssignmentStruct_11_2_31a.FormatIE(arrayElement, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkAssignmentStruct ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkAssignmentStruct ie)
        {
            return "Multiple Downlink Assignment Struct";
        }

    }
}
