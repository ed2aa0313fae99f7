using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.L3{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityComp2_v770ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalhsdsch_physical_layer_category_ext != null)
            {
                formatData.BeginIE("hsdsch-physical-layer-category-ext", IeHSDSCH_physical_layer_category_ext.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext));
                IeHSDSCH_physical_layer_category_ext.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext,formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaledch_PhysicalLayerCategory_extension != null)
            {
                formatData.BeginIE("edch-PhysicalLayerCategory-extension: seven", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaledch_PhysicalLayerCategory_extension));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaledch_PhysicalLayerCategory_extension,formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalhsscchlessHsdschOperation != null)
            {
                formatData.BeginIE("hsscchlessHsdschOperation: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalhsscchlessHsdschOperation));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalhsscchlessHsdschOperation,formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalenhancedFdpch != null)
            {
                formatData.BeginIE("enhancedFdpch: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalenhancedFdpch));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalenhancedFdpch,formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalhsdschReception_CellFach != null)
            {
                formatData.BeginIE("hsdschReception-CellFach: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalhsdschReception_CellFach));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalhsdschReception_CellFach,formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalhsdschReception_CellUraPch != null)
            {
                formatData.BeginIE("hsdschReception-CellUraPch: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalhsdschReception_CellUraPch));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalhsdschReception_CellUraPch,formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldiscontinuousDpcchTransmission != null)
            {
                formatData.BeginIE("discontinuousDpcchTransmission: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaldiscontinuousDpcchTransmission));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaldiscontinuousDpcchTransmission,formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalslotFormat4 != null)
            {
                formatData.BeginIE("slotFormat4: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalslotFormat4));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalslotFormat4,formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalpdcp_Capability != null)
            {
                formatData.BeginIE("pdcp-Capability", IePDCP_Capability_v770ext.GetValueText(ie.Optionalpdcp_Capability));
                IePDCP_Capability_v770ext.FormatIE(ie.Optionalpdcp_Capability,formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_v770ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2_v770ext ie)
        {
            return "UE_RadioAccessCapabilityComp2_v770ext";
        }
    }
}
