namespace NORRIRA.Decoder.Text.L3Eps
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Formatting for message-class: IeMBMS_SAI_InterFreq_v1140
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_SAI_InterFreq_v1140
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreq_v1140 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmultiBandInfoList_r11 != null)
            {
                formatData.BeginIE("mbsfn_BandInfoList_r11", IeMultiBandInfoList_r11.GetValueText(ie.OptionalmultiBandInfoList_r11));
                IeMultiBandInfoList_r11.FormatIE(ie.OptionalmultiBandInfoList_r11, formatData, context);
                formatData.EndIE();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreq_v1140 ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_SAI_InterFreq_v1140 ie)
        {
            return "MBMS_SAI_InterFreq_v1140";
        }

    }
}
