#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
    using NORRIRA.Decoder.Text.SharedUtility;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_v920ext_IEs
	{
        #region IeUE_RadioAccessCapability_v920ext_IEs
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v920ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE
            if (ie.Optionalue_RadioAccessCapabBandCombList != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabBandCombList", IeUE_RadioAccessCapabBandCombList.GetValueText(ie.Optionalue_RadioAccessCapabBandCombList));
                ie.Optionalue_RadioAccessCapabBandCombList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("physicalChannelCapability", IePhysicalChannelCapability_v920ext.GetValueText(ie.physicalChannelCapability));
            ie.physicalChannelCapability.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("rlc-Capability", IeRLC_Capability_v920ext.GetValueText(ie.rlc_Capability));
            ie.rlc_Capability.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalsupportOfenhancedTS0 != null)
            {
                formatData.BeginIE("supportOfenhancedTS0: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfenhancedTS0));
                ie.OptionalsupportOfenhancedTS0.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmeasurementCapability != null)
            {
                formatData.BeginIE("measurementCapability", IeMeasurementCapability_v920ext.GetValueText(ie.OptionalmeasurementCapability));
                ie.OptionalmeasurementCapability.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcsgProximityIndicationCapability != null)
            {
                formatData.BeginIE("csgProximityIndicationCapability", IeCSG_ProximityIndicationCapability.GetValueText(ie.OptionalcsgProximityIndicationCapability));
                ie.OptionalcsgProximityIndicationCapability.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalneighCellSI_AcquisitionCapability != null)
            {
                formatData.BeginIE("neighCellSI-AcquisitionCapability", IeNeighCellSI_AcquisitionCapability.GetValueText(ie.OptionalneighCellSI_AcquisitionCapability));
                ie.OptionalneighCellSI_AcquisitionCapability.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for IeUE_RadioAccessCapability_v920ext_IEs
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v920ext_IEs ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeUE_RadioAccessCapability_v920ext_IEs
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v920ext_IEs ie)
        {
            return "UE_RadioAccessCapability_v920ext_IEs";
        }
        #endregion
	}
}
