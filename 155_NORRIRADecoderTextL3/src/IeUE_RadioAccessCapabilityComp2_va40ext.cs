using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityComp2_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            // Optional:
            if (null != ie.Optionalhsdsch_physical_layer_category_ext4)
            {
                formatData.BeginIE("hsdsch-physical-layer-category-ext4", IeHSDSCH_physical_layer_category_ext4.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext4));
                IeHSDSCH_physical_layer_category_ext4.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext4, formatData, context);
                formatData.EndIE();
            }
            // Optional:
            if (null != ie.Optionalhsdsch_physical_layer_category_ext5)
            {
                formatData.BeginIE("hsdsch-physical-layer-category-ext5", IeHSDSCH_physical_layer_category_ext5.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext5));
                IeHSDSCH_physical_layer_category_ext5.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext5, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_va40ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_va40ext ie)
        {
            return "UE_RadioAccessCapabilityComp2_va40ext";
        }
    }
}
