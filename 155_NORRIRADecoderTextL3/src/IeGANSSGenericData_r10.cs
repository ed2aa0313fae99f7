using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSGenericData_r10 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_r10 ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalganssId != null) {
                formatData.AddField("ganssId", ie.OptionalganssId);
            }

            if (ie.OptionaluePositiningGANSSsbasID != null) {
                string ref_value_uePositiningGANSSsbasID = string.Empty;
                ref_value_uePositiningGANSSsbasID = string.Format("{0}",Tables.UE_Positioning_GANSS_SBAS_IDTable.Lookup(ie.OptionaluePositiningGANSSsbasID.Value));
                formatData.AddField("uePositiningGANSSsbasID", ref_value_uePositiningGANSSsbasID);
            }

            if (ie.OptionalganssTimeModelsList != null) {
                formatData.BeginIE("ganssTimeModelsList", IeGANSSTimeModelsList_r10.GetValueText(ie.OptionalganssTimeModelsList));
                ie.OptionalganssTimeModelsList.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningDGANSSCorrections != null) {
                formatData.BeginIE("uePositioningDGANSSCorrections", IeUE_Positioning_DGANSSCorrections_r9.GetValueText(ie.OptionaluePositioningDGANSSCorrections));
                ie.OptionaluePositioningDGANSSCorrections.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGANSSNavigationModel != null) {
                formatData.BeginIE("uePositioningGANSSNavigationModel", IeUE_Positioning_GANSS_NavigationModel.GetValueText(ie.OptionaluePositioningGANSSNavigationModel));
                ie.OptionaluePositioningGANSSNavigationModel.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGANSSAddNavigationModels != null) {
                formatData.BeginIE("uePositioningGANSSAddNavigationModels", IeUE_Positioning_GANSS_AddNavigationModels.GetValueText(ie.OptionaluePositioningGANSSAddNavigationModels));
                ie.OptionaluePositioningGANSSAddNavigationModels.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGANSSRealTimeIntegrity != null) {
                formatData.BeginIE("uePositioningGANSSRealTimeIntegrity", IeUE_Positioning_GANSS_RealTimeIntegrity.GetValueText(ie.OptionaluePositioningGANSSRealTimeIntegrity));
                ie.OptionaluePositioningGANSSRealTimeIntegrity.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGANSSDataBitAssistance != null) {
                formatData.BeginIE("uePositioningGANSSDataBitAssistance", IeUE_Positioning_GANSS_Data_Bit_Assistance.GetValueText(ie.OptionaluePositioningGANSSDataBitAssistance));
                ie.OptionaluePositioningGANSSDataBitAssistance.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGANSSReferenceMeasurementInfo != null) {
                formatData.BeginIE("uePositioningGANSSReferenceMeasurementInfo", IeUE_Positioning_GANSS_ReferenceMeasurementInfo_r10.GetValueText(ie.OptionaluePositioningGANSSReferenceMeasurementInfo));
                ie.OptionaluePositioningGANSSReferenceMeasurementInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGANSSAlmanac != null) {
                formatData.BeginIE("uePositioningGANSSAlmanac", IeUE_Positioning_GANSS_Almanac_r10.GetValueText(ie.OptionaluePositioningGANSSAlmanac));
                ie.OptionaluePositioningGANSSAlmanac.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGANSSUTCModel != null) {
                formatData.BeginIE("uePositioningGANSSUTCModel", IeUE_Positioning_GANSS_UTCModel.GetValueText(ie.OptionaluePositioningGANSSUTCModel));
                ie.OptionaluePositioningGANSSUTCModel.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGANSSAddUTCModels != null) {
                formatData.BeginIE("uePositioningGANSSAddUTCModels", IeUE_Positioning_GANSS_AddUTCModels.GetValueText(ie.OptionaluePositioningGANSSAddUTCModels));
                ie.OptionaluePositioningGANSSAddUTCModels.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaluePositioningGANSSAuxiliaryInfo != null) {
                formatData.BeginIE("uePositioningGANSSAuxiliaryInfo", IeUE_Positioning_GANSS_AuxiliaryInfo.GetValueText(ie.OptionaluePositioningGANSSAuxiliaryInfo));
                ie.OptionaluePositioningGANSSAuxiliaryInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_r10 ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_r10 ie) {
            return "GANSSGenericData_r10";
        }

    }
}
