namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>This is a asn.1 defined IE.</summary>
    [GeneratedCodeAttribute("EMPSL",  "2.0 (C#.NET)")]
    public static class IeFACH_MeasurementOccasionInfo_LCR_r4_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFACH_MeasurementOccasionInfo_LCR_r4_ext ie, FormatData formatData, TextDecoderContext context)
        {
            string inter_freq_TDD128_meas_indString = string.Empty;
            if (ie.inter_freq_TDD128_meas_ind == 0)
            {
                inter_freq_TDD128_meas_indString = "False";
            }
            else
            {
                inter_freq_TDD128_meas_indString = "True";
            }
formatData.AddField("inter-freq-TDD128-meas-ind", inter_freq_TDD128_meas_indString); //BooleanType
        }

        /// <summary>Returns the string representation of this message type.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFACH_MeasurementOccasionInfo_LCR_r4_ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFACH_MeasurementOccasionInfo_LCR_r4_ext ie)
        {
            return "FACH_MeasurementOccasionInfo_LCR_r4_ext";
        }
    }

}
