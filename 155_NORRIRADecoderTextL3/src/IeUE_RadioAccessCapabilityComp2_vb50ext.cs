#region Using Directives

using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityComp2_vb50ext
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {

            // IECompound optional

            do
            {

                if (ie.Optionalhsdsch_physical_layer_category_ext6 != null)
                {
                    formatData.BeginIE("hsdsch-physical-layer-category-ext6", IeHSDSCH_physical_layer_category_ext6.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext6));
                    IeHSDSCH_physical_layer_category_ext6.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext6, formatData, context);
                    formatData.EndIE();
                }

            } while (false);

            // IECompound optional

            do
            {

                if (ie.Optionalhsdsch_physical_layer_category_ext7 != null)
                {
                    formatData.BeginIE("hsdsch-physical-layer-category-ext7", IeHSDSCH_physical_layer_category_ext7.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext7));
                    IeHSDSCH_physical_layer_category_ext7.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext7, formatData, context);
                    formatData.EndIE();
                }

            } while (false);

            // IECompound optional

            do
            {

                if (ie.Optionalhsdsch_physical_layer_category_ext8 != null)
                {
                    formatData.BeginIE("hsdsch-physical-layer-category-ext8", IeHSDSCH_physical_layer_category_ext8.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext8));
                    IeHSDSCH_physical_layer_category_ext8.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext8, formatData, context);
                    formatData.EndIE();
                }

            } while (false);

            if (ie.Optionaledch_PhysicalLayerCategory_extension3 != null)
            {
                formatData.AddField("edch-PhysicalLayerCategory-extension3", ie.Optionaledch_PhysicalLayerCategory_extension3);
            }

            // IECompound optional

            do
            {

                if (ie.OptionalsupportOfHSDPCCHPowerOffsetExtension != null)
                {

                    // IECompound dummy

                    formatData.BeginIE("supportOfHSDPCCHPowerOffsetExtension: true", IeDummyIE.GetValueText(ie.OptionalsupportOfHSDPCCHPowerOffsetExtension));
                    IeDummyIE.FormatIE(ie.OptionalsupportOfHSDPCCHPowerOffsetExtension, formatData, context);
                    formatData.EndIE();
                }

            } while (false);

        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_vb50ext ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_vb50ext ie)
        {
            return "UE_RadioAccessCapabilityComp2_vb50ext";
        }
    }

}
