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
    public static class IeUE_RadioAccessCapabilityComp2_v860ext
    {

        /// <summary>
        /// FormatIE for Information Element UE_RadioAccessCapabilityComp2_v860ext
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalhsdsch_physical_layer_category_ext2 != null) 
            {
                formatData.BeginIE("hsdsch-physical-layer-category-ext2", NORRIRA.Decoder.Text.L3.IeHSDSCH_physical_layer_category_ext2.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext2));
                NORRIRA.Decoder.Text.L3.IeHSDSCH_physical_layer_category_ext2.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext2, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsupportOfMACiis != null) 
            {
                formatData.BeginIE("supportOfMACiis: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfMACiis));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfMACiis, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get Value Text for Information Element UE_RadioAccessCapabilityComp2_v860ext
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_v860ext ie)	
        {
            return String.Empty;
        }

        /// <summary>
        /// Get Name for Information Element IeUE_RadioAccessCapabilityComp2_v860ext
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_v860ext ie)
        {
            return "UE_RadioAccessCapabilityComp2_v860ext";
        }
    }
}
#pragma warning restore 219
