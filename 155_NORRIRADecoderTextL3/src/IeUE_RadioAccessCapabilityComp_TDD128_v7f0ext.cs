namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityComp_TDD128_v7f0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp_TDD128_v7f0ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalhSDSCH_physical_layer_category != null)
            {
                formatData.BeginIE("hSDSCH-physical-layer-category", IeHSDSCH_physical_layer_category.GetValueText(ie.OptionalhSDSCH_physical_layer_category));
                IeHSDSCH_physical_layer_category.FormatIE(ie.OptionalhSDSCH_physical_layer_category, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmultiCarrier_physical_layer_category != null)
            {
                formatData.BeginIE("multiCarrier-physical-layer-category", IeMultiCarrier_HSDSCH_physical_layer_category.GetValueText(ie.OptionalmultiCarrier_physical_layer_category));
                IeMultiCarrier_HSDSCH_physical_layer_category.FormatIE(ie.OptionalmultiCarrier_physical_layer_category, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltdd_edch_PhysicalLayerCategory != null)
            {
                formatData.AddField("tdd-edch-PhysicalLayerCategory", ie.Optionaltdd_edch_PhysicalLayerCategory);
            }
            string strdl_CapabilityWithSimultaneousHS_DSCHConfig;
            if (ie.Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig != null)
            {
                strdl_CapabilityWithSimultaneousHS_DSCHConfig = string.Empty;
                strdl_CapabilityWithSimultaneousHS_DSCHConfig = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.DL_CapabilityWithSimultaneousHS_DSCHConfigTable.Lookup(ie.Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig.Value)));
                formatData.AddField("dl-CapabilityWithSimultaneousHS-DSCHConfig", strdl_CapabilityWithSimultaneousHS_DSCHConfig);
            }
            if (ie.OptionalsupportForCSVoiceoverHSPA != null)
            {
                formatData.BeginIE("supportForCSVoiceoverHSPA: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportForCSVoiceoverHSPA));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportForCSVoiceoverHSPA, formatData, context);
                formatData.EndIE();
            }
            string strtotalRLC_AM_BufferSize;
            if (ie.OptionaltotalRLC_AM_BufferSize != null)
            {
                strtotalRLC_AM_BufferSize = string.Empty;
                strtotalRLC_AM_BufferSize = string.Format("{0}", (NORRIRA.Decoder.Text.L3.Tables.TotalRLC_AM_BufferSize_r5_extTable.Lookup(ie.OptionaltotalRLC_AM_BufferSize.Value)));
                formatData.AddField("totalRLC-AM-BufferSize", strtotalRLC_AM_BufferSize);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp_TDD128_v7f0ext ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp_TDD128_v7f0ext ie)
        {
            return "UE_RadioAccessCapabilityComp_TDD128_v7f0ext";
        }
    }
}
