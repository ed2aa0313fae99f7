#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapabilityComp2
	{
        #region IeUE_RadioAccessCapabilityComp2
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalfddPhysicalChannelCapab_hspdsch_edch != null)
            {
                // ENUMERATED: dl-CapabilityWithSimultaneousHS-DSCHConfig
                if (ie.OptionalfddPhysicalChannelCapab_hspdsch_edch.Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig != null)
                {
                    string _dl_CapabilityWithSimultaneousHS_DSCHConfig = string.Empty;
                    _dl_CapabilityWithSimultaneousHS_DSCHConfig = string.Format("{0}", Tables.DL_CapabilityWithSimultaneousHS_DSCHConfigTable.Lookup(ie.OptionalfddPhysicalChannelCapab_hspdsch_edch.Optionaldl_CapabilityWithSimultaneousHS_DSCHConfig.Value));
                    formatData.AddField("dl-CapabilityWithSimultaneousHS-DSCHConfig", _dl_CapabilityWithSimultaneousHS_DSCHConfig);
                }
                formatData.BeginIE("physicalChannelCapabComp-hspdsch-r6", IeHSDSCH_physical_layer_category.GetValueText(ie.OptionalfddPhysicalChannelCapab_hspdsch_edch.physicalChannelCapabComp_hspdsch_r6));
                ie.OptionalfddPhysicalChannelCapab_hspdsch_edch.physicalChannelCapabComp_hspdsch_r6.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.BeginIE("physicalChannelCapability-edch-r6", IePhysicalChannelCapability_edch_r6.GetValueText(ie.OptionalfddPhysicalChannelCapab_hspdsch_edch.physicalChannelCapability_edch_r6));
                ie.OptionalfddPhysicalChannelCapab_hspdsch_edch.physicalChannelCapability_edch_r6.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for IeUE_RadioAccessCapabilityComp2
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2 ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeUE_RadioAccessCapabilityComp2
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityComp2 ie)
        {
            return "UE_RadioAccessCapabilityComp2";
        }
        #endregion
	}
}
