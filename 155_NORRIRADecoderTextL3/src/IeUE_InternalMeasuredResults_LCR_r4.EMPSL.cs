#pragma warning disable 219
namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// EMPSL class file
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_InternalMeasuredResults_LCR_r4
    {

        /// <summary>
        /// FormatIE for Information Element UE_InternalMeasuredResults_LCR_r4
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasuredResults_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_TransmittedPowerTDD_List != null) 
            {
                formatData.BeginIE("ue-TransmittedPowerTDD-List", NORRIRA.Decoder.Text.L3.IeUE_TransmittedPowerTDD_List.GetValueText(ie.Optionalue_TransmittedPowerTDD_List));
                NORRIRA.Decoder.Text.L3.IeUE_TransmittedPowerTDD_List.FormatIE(ie.Optionalue_TransmittedPowerTDD_List, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_ADVinfo != null) 
            {
                formatData.BeginIE("t-ADVinfo", NORRIRA.Decoder.Text.L3.IeT_ADVinfo.GetValueText(ie.Optionalt_ADVinfo));
                NORRIRA.Decoder.Text.L3.IeT_ADVinfo.FormatIE(ie.Optionalt_ADVinfo, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element UE_InternalMeasuredResults_LCR_r4
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasuredResults_LCR_r4 ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeUE_InternalMeasuredResults_LCR_r4
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasuredResults_LCR_r4 ie)
        {
            return "UE_InternalMeasuredResults_LCR_r4";
        }
    }
}
#pragma warning restore 219
