namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 11.2.31
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDynamicAllocationStruct_11_2_31
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDynamicAllocationStruct_11_2_31 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Extended Dynamic Allocation", string.Format("({0}) {1}", ie.ExtendedDynamicAllocation, Tables.ExtendedDynamicAllocationTable.Lookup(ie.ExtendedDynamicAllocation)));

            if (ie.OptionalP0 != null)
            {
                formatData.AddField("P0", string.Format("{0} dB", ie.OptionalP0.P0 * 2));
                formatData.AddField("PR_MODE", string.Format("({0}) {1}", ie.OptionalP0.PR_MODE, Tables.PrModeTable.Lookup(ie.OptionalP0.PR_MODE)));
            }

            formatData.AddField("USF_GRANULARITY", string.Format("({0}) {1}", ie.USF_GRANULARITY, Tables.USF_GRANULARITYTable.Lookup(ie.USF_GRANULARITY)));

            if (ie.OptionaltbfStartingTime != null)
            {
                formatData.BeginIE("TBF Starting Time", IeStartingFrameNumberDescription.GetValueText(ie.OptionaltbfStartingTime));
                IeStartingFrameNumberDescription.FormatIE(ie.OptionaltbfStartingTime, formatData, context);
                formatData.EndIE();
            }

            IePacketUplinkAssignment_TimeslotAllocation.FormatIE(ie.TS_Alloc, formatData, context);
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDynamicAllocationStruct_11_2_31 ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDynamicAllocationStruct_11_2_31 ie)
        {
            return "Dynamic Allocation";
        }

    }
}
