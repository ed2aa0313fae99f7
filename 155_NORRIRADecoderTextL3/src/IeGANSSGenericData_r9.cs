using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGANSSGenericData_r9
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_r9 ie, FormatData formatData, TextDecoderContext context )
		{
			{
				if ( ie.OptionalganssId != null )
				{
					formatData.AddField("ganssId", ie.OptionalganssId);
				}

			}

			string uePositiningGANSSsbasIDString;
			if (  ie.OptionaluePositiningGANSSsbasID.HasValue ) 
			{
				uePositiningGANSSsbasIDString = string.Empty;
				uePositiningGANSSsbasIDString = string.Format("{0}", UE_Positioning_GANSS_SBAS_IDTable.Lookup(ie.OptionaluePositiningGANSSsbasID.Value));
				formatData.AddField("uePositiningGANSSsbasID", uePositiningGANSSsbasIDString);
			}

			if ( ie.OptionalganssTimeModelsList != null )
			{
				formatData.BeginIE("ganssTimeModelsList", IeGANSSTimeModelsList.GetValueText(ie.OptionalganssTimeModelsList));
				ie.OptionalganssTimeModelsList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningDGANSSCorrections != null )
			{
				formatData.BeginIE("uePositioningDGANSSCorrections", IeUE_Positioning_DGANSSCorrections_r9.GetValueText(ie.OptionaluePositioningDGANSSCorrections));
				ie.OptionaluePositioningDGANSSCorrections.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningGANSSNavigationModel != null )
			{
				formatData.BeginIE("uePositioningGANSSNavigationModel", IeUE_Positioning_GANSS_NavigationModel.GetValueText(ie.OptionaluePositioningGANSSNavigationModel));
				ie.OptionaluePositioningGANSSNavigationModel.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningGANSSAddNavigationModels != null )
			{
				formatData.BeginIE("uePositioningGANSSAddNavigationModels", IeUE_Positioning_GANSS_AddNavigationModels.GetValueText(ie.OptionaluePositioningGANSSAddNavigationModels));
				ie.OptionaluePositioningGANSSAddNavigationModels.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningGANSSRealTimeIntegrity != null )
			{
				formatData.BeginIE("uePositioningGANSSRealTimeIntegrity", IeUE_Positioning_GANSS_RealTimeIntegrity.GetValueText(ie.OptionaluePositioningGANSSRealTimeIntegrity));
				ie.OptionaluePositioningGANSSRealTimeIntegrity.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningGANSSDataBitAssistance != null )
			{
				formatData.BeginIE("uePositioningGANSSDataBitAssistance", IeUE_Positioning_GANSS_Data_Bit_Assistance.GetValueText(ie.OptionaluePositioningGANSSDataBitAssistance));
				ie.OptionaluePositioningGANSSDataBitAssistance.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningGANSSReferenceMeasurementInfo != null )
			{
				formatData.BeginIE("uePositioningGANSSReferenceMeasurementInfo", IeUE_Positioning_GANSS_ReferenceMeasurementInfo.GetValueText(ie.OptionaluePositioningGANSSReferenceMeasurementInfo));
				ie.OptionaluePositioningGANSSReferenceMeasurementInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningGANSSAlmanac != null )
			{
				formatData.BeginIE("uePositioningGANSSAlmanac", IeUE_Positioning_GANSS_Almanac_r8.GetValueText(ie.OptionaluePositioningGANSSAlmanac));
				ie.OptionaluePositioningGANSSAlmanac.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningGANSSUTCModel != null )
			{
				formatData.BeginIE("uePositioningGANSSUTCModel", IeUE_Positioning_GANSS_UTCModel.GetValueText(ie.OptionaluePositioningGANSSUTCModel));
				ie.OptionaluePositioningGANSSUTCModel.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningGANSSAddUTCModels != null )
			{
				formatData.BeginIE("uePositioningGANSSAddUTCModels", IeUE_Positioning_GANSS_AddUTCModels.GetValueText(ie.OptionaluePositioningGANSSAddUTCModels));
				ie.OptionaluePositioningGANSSAddUTCModels.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionaluePositioningGANSSAuxiliaryInfo != null )
			{
				formatData.BeginIE("uePositioningGANSSAuxiliaryInfo", IeUE_Positioning_GANSS_AuxiliaryInfo.GetValueText(ie.OptionaluePositioningGANSSAuxiliaryInfo));
				ie.OptionaluePositioningGANSSAuxiliaryInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_r9 ie )
		{
			string textString = string.Empty;
			return textString;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_r9 ie )
		{
			return "GANSSGenericData_r9";
		}

  	}
}
