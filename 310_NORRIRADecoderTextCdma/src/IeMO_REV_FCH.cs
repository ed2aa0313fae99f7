namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Text.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// type IeMO_REV_FCH for text formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMO_REV_FCH
    {
        /// <summary>
        /// Format IE with specific text view style
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeMO_REV_FCH ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MO_REV_FCH", ie.MO_REV_FCH);
            if (ie.OptionalMO_REV_FCH_1 != null)
            {
                formatData.AddField("RS1_9600_REV", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_1.RS1_9600_REV, REV_RATE_RateSet1Table.Lookup(0)));
                formatData.AddField("RS1_4800_REV", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_1.RS1_4800_REV, REV_RATE_RateSet1Table.Lookup(1)));
                formatData.AddField("RS1_2400_REV", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_1.RS1_2400_REV, REV_RATE_RateSet1Table.Lookup(2)));
                formatData.AddField("RS1_1200_REV", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_1.RS1_1200_REV, REV_RATE_RateSet1Table.Lookup(3)));
                formatData.AddField("RESERVED", ie.OptionalMO_REV_FCH_1.RESERVED);
            }
            if (ie.OptionalMO_REV_FCH_2 != null)
            {
                formatData.AddField("RS2_14400_REV", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_2.RS2_14400_REV, REV_RATE_RateSet2Table.Lookup(0)));
                formatData.AddField("RS2_7200_REV", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_2.RS2_7200_REV, REV_RATE_RateSet2Table.Lookup(1)));
                formatData.AddField("RS2_3600_REV", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_2.RS2_3600_REV, REV_RATE_RateSet2Table.Lookup(2)));
                formatData.AddField("RS2_1800_REV", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_2.RS2_1800_REV, REV_RATE_RateSet2Table.Lookup(3)));
                formatData.AddField("RESERVED", ie.OptionalMO_REV_FCH_2.RESERVED);
            }
            if (ie.OptionalMO_REV_FCH_0x704 != null)
            {
                formatData.AddField("R1", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_0x704.R1, FundamentalChannelNumberOfBitsPerFrameTableTable.Lookup(1)));
                formatData.AddField("R2", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_0x704.R2, FundamentalChannelNumberOfBitsPerFrameTableTable.Lookup(2)));
                formatData.AddField("R3", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_0x704.R3, FundamentalChannelNumberOfBitsPerFrameTableTable.Lookup(3)));
                formatData.AddField("R4", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_0x704.R4, FundamentalChannelNumberOfBitsPerFrameTableTable.Lookup(4)));
                formatData.AddField("R5", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_0x704.R5, FundamentalChannelNumberOfBitsPerFrameTableTable.Lookup(5)));
                formatData.AddField("R6", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_0x704.R6, FundamentalChannelNumberOfBitsPerFrameTableTable.Lookup(6)));
                formatData.AddField("R7", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_0x704.R7, FundamentalChannelNumberOfBitsPerFrameTableTable.Lookup(7)));
                formatData.AddField("R8", string.Format("{0} ({1})", ie.OptionalMO_REV_FCH_0x704.R8, FundamentalChannelNumberOfBitsPerFrameTableTable.Lookup(8)));
            }
            if (ie.OptionalMO_REV_FCH_else != null)
            {
                formatData.AddField("REV_NUM_BITS_FCH", ie.OptionalMO_REV_FCH_else.REV_NUM_BITS_FCH);
            }
        }

        /// <summary>
        /// Get value text of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeMO_REV_FCH ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeMO_REV_FCH ie)
        {
            return "MO_REV_FCH";
        }
        
        
    }
}
