namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGANSSGenericData_r8 {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_r8 ie, FormatData formatData, TextDecoderContext context) {
			// if ie.OptionalganssId != None then
			if ((ie.OptionalganssId != null)) {
				formatData.AddField("ganssId", ie.OptionalganssId);
			}
			// if ie.OptionaluePositiningGANSSsbasID != None then
			if ((ie.OptionaluePositiningGANSSsbasID != null)) {
				string outStr6747 = string.Empty;
				// add_field(formatData, 'uePositiningGANSSsbasID', NORRIRA.TablesLookup.strUE_Positioning_GANSS_SBAS_ID.get_Item(value(ie.OptionaluePositiningGANSSsbasID)))
				outStr6747 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.UE_Positioning_GANSS_SBAS_IDTable.Lookup(ie.OptionaluePositiningGANSSsbasID.Value));
				formatData.AddField("uePositiningGANSSsbasID",outStr6747);
			}
			// if ie.OptionalganssTimeModelsList != None then
			if ((ie.OptionalganssTimeModelsList != null)) {
				formatData.BeginIE("ganssTimeModelsList", IeGANSSTimeModelsList.GetValueText(ie.OptionalganssTimeModelsList));
				IeGANSSTimeModelsList.FormatIE(ie.OptionalganssTimeModelsList, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningDGANSSCorrections != None then
			if ((ie.OptionaluePositioningDGANSSCorrections != null)) {
				formatData.BeginIE("uePositioningDGANSSCorrections", IeUE_Positioning_DGANSSCorrections.GetValueText(ie.OptionaluePositioningDGANSSCorrections));
				IeUE_Positioning_DGANSSCorrections.FormatIE(ie.OptionaluePositioningDGANSSCorrections, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningGANSSNavigationModel != None then
			if ((ie.OptionaluePositioningGANSSNavigationModel != null)) {
				formatData.BeginIE("uePositioningGANSSNavigationModel", IeUE_Positioning_GANSS_NavigationModel.GetValueText(ie.OptionaluePositioningGANSSNavigationModel));
				IeUE_Positioning_GANSS_NavigationModel.FormatIE(ie.OptionaluePositioningGANSSNavigationModel, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningGANSSAddNavigationModels != None then
			if ((ie.OptionaluePositioningGANSSAddNavigationModels != null)) {
				formatData.BeginIE("uePositioningGANSSAddNavigationModels", IeUE_Positioning_GANSS_AddNavigationModels.GetValueText(ie.OptionaluePositioningGANSSAddNavigationModels));
				IeUE_Positioning_GANSS_AddNavigationModels.FormatIE(ie.OptionaluePositioningGANSSAddNavigationModels, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningGANSSRealTimeIntegrity != None then
			if ((ie.OptionaluePositioningGANSSRealTimeIntegrity != null)) {
				formatData.BeginIE("uePositioningGANSSRealTimeIntegrity", IeUE_Positioning_GANSS_RealTimeIntegrity.GetValueText(ie.OptionaluePositioningGANSSRealTimeIntegrity));
				IeUE_Positioning_GANSS_RealTimeIntegrity.FormatIE(ie.OptionaluePositioningGANSSRealTimeIntegrity, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningGANSSDataBitAssistance != None then
			if ((ie.OptionaluePositioningGANSSDataBitAssistance != null)) {
				formatData.BeginIE("uePositioningGANSSDataBitAssistance", IeUE_Positioning_GANSS_Data_Bit_Assistance.GetValueText(ie.OptionaluePositioningGANSSDataBitAssistance));
				IeUE_Positioning_GANSS_Data_Bit_Assistance.FormatIE(ie.OptionaluePositioningGANSSDataBitAssistance, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningGANSSReferenceMeasurementInfo != None then
			if ((ie.OptionaluePositioningGANSSReferenceMeasurementInfo != null)) {
				formatData.BeginIE("uePositioningGANSSReferenceMeasurementInfo", IeUE_Positioning_GANSS_ReferenceMeasurementInfo.GetValueText(ie.OptionaluePositioningGANSSReferenceMeasurementInfo));
				IeUE_Positioning_GANSS_ReferenceMeasurementInfo.FormatIE(ie.OptionaluePositioningGANSSReferenceMeasurementInfo, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningGANSSAlmanac != None then
			if ((ie.OptionaluePositioningGANSSAlmanac != null)) {
				formatData.BeginIE("uePositioningGANSSAlmanac", IeUE_Positioning_GANSS_Almanac_r8.GetValueText(ie.OptionaluePositioningGANSSAlmanac));
				IeUE_Positioning_GANSS_Almanac_r8.FormatIE(ie.OptionaluePositioningGANSSAlmanac, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningGANSSUTCModel != None then
			if ((ie.OptionaluePositioningGANSSUTCModel != null)) {
				formatData.BeginIE("uePositioningGANSSUTCModel", IeUE_Positioning_GANSS_UTCModel.GetValueText(ie.OptionaluePositioningGANSSUTCModel));
				IeUE_Positioning_GANSS_UTCModel.FormatIE(ie.OptionaluePositioningGANSSUTCModel, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningGANSSAddUTCModels != None then
			if ((ie.OptionaluePositioningGANSSAddUTCModels != null)) {
				formatData.BeginIE("uePositioningGANSSAddUTCModels", IeUE_Positioning_GANSS_AddUTCModels.GetValueText(ie.OptionaluePositioningGANSSAddUTCModels));
				IeUE_Positioning_GANSS_AddUTCModels.FormatIE(ie.OptionaluePositioningGANSSAddUTCModels, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionaluePositioningGANSSAuxiliaryInfo != None then
			if ((ie.OptionaluePositioningGANSSAuxiliaryInfo != null)) {
				formatData.BeginIE("uePositioningGANSSAuxiliaryInfo", IeUE_Positioning_GANSS_AuxiliaryInfo.GetValueText(ie.OptionaluePositioningGANSSAuxiliaryInfo));
				IeUE_Positioning_GANSS_AuxiliaryInfo.FormatIE(ie.OptionaluePositioningGANSSAuxiliaryInfo, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_r8 ie) {
			// return ''
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_r8 ie) {
			// return 'GANSSGenericData_r8'
			return "GANSSGenericData_r8";
		}
	}
}
