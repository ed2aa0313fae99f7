namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Text.L3Eps.Tables;

	#region Namespace(s)

	using NORRIRA.Decoder.Text.SharedUtility;

	#endregion

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_EUTRA_Capability
	{
		#region Methods

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability ie, FormatData formatData, TextDecoderContext context)
		{
			// Access stratum release
			formatData.AddField("extensionBit0", ie.extensionBit0);
			if (ie.OptionalaccessStratumRelease != null)
			{
				string enum_text = string.Format(" ({0})", AccessStratumReleaseTable.Lookup(ie.OptionalaccessStratumRelease.Value));
				formatData.AddField("OptionalaccessStratumRelease", enum_text);
			}

			if (ie.OptionalaccessStratumReleaseExtension != null)
			{
				formatData.BeginIE("OptionalaccessStratumReleaseExtension", IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalaccessStratumReleaseExtension));
				IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalaccessStratumReleaseExtension, formatData, context);
				formatData.EndIE();
			}

			// IE specific


			formatData.AddField("ue_Category", ie.ue_Category);


			// IE specific
			formatData.BeginIE("pdcp_Parameters", IePDCP_Parameters.GetValueText(ie.pdcp_Parameters));
			IePDCP_Parameters.FormatIE(ie.pdcp_Parameters, formatData, context);
			formatData.EndIE();


			// IE specific
			formatData.BeginIE("phyLayerParameters", IePhyLayerParameters.GetValueText(ie.phyLayerParameters));
			IePhyLayerParameters.FormatIE(ie.phyLayerParameters, formatData, context);
			formatData.EndIE();


			// IE specific
			formatData.BeginIE("rf_Parameters", IeRF_Parameters.GetValueText(ie.rf_Parameters));
			IeRF_Parameters.FormatIE(ie.rf_Parameters, formatData, context);
			formatData.EndIE();


			// IE specific
			formatData.BeginIE("measParameters", IeMeasParameters.GetValueText(ie.measParameters));
			IeMeasParameters.FormatIE(ie.measParameters, formatData, context);
			formatData.EndIE();


			if (ie.OptionalfeatureGroupIndicators != null)
			{
				// IE specific
				formatData.BeginIE("OptionalfeatureGroupIndicators", IeFeatureGroupIndicators.GetValueText(ie.OptionalfeatureGroupIndicators));
				IeFeatureGroupIndicators.FormatIE(ie.OptionalfeatureGroupIndicators, formatData, context);
				formatData.EndIE();
			}


			if (ie.OptionalutraFDD != null)
			{
				// IE specific
				formatData.BeginIE("OptionalutraFDD", IeIRAT_ParametersUTRA_FDD.GetValueText(ie.OptionalutraFDD));
				IeIRAT_ParametersUTRA_FDD.FormatIE(ie.OptionalutraFDD, formatData, context);
				formatData.EndIE();
			}


			if (ie.OptionalutraTDD128 != null)
			{
				// IE specific
				formatData.BeginIE("OptionalutraTDD128", IeIRAT_ParametersUTRA_TDD128.GetValueText(ie.OptionalutraTDD128));
				IeIRAT_ParametersUTRA_TDD128.FormatIE(ie.OptionalutraTDD128, formatData, context);
				formatData.EndIE();
			}


			if (ie.OptionalutraTDD384 != null)
			{
				// IE specific
				formatData.BeginIE("OptionalutraTDD384", IeIRAT_ParametersUTRA_TDD384.GetValueText(ie.OptionalutraTDD384));
				IeIRAT_ParametersUTRA_TDD384.FormatIE(ie.OptionalutraTDD384, formatData, context);
				formatData.EndIE();
			}


			if (ie.OptionalutraTDD768 != null)
			{
				// IE specific
				formatData.BeginIE("OptionalutraTDD768", IeIRAT_ParametersUTRA_TDD768.GetValueText(ie.OptionalutraTDD768));
				IeIRAT_ParametersUTRA_TDD768.FormatIE(ie.OptionalutraTDD768, formatData, context);
				formatData.EndIE();
			}


			if (ie.Optionalgeran != null)
			{
				// IE specific
				formatData.BeginIE("Optionalgeran", IeIRAT_ParametersGERAN.GetValueText(ie.Optionalgeran));
				IeIRAT_ParametersGERAN.FormatIE(ie.Optionalgeran, formatData, context);
				formatData.EndIE();
			}


			if (ie.Optionalcdma2000_HRPD != null)
			{
				// IE specific
				formatData.BeginIE("Optionalcdma2000_HRPD", IeIRAT_ParametersCDMA2000_HRPD.GetValueText(ie.Optionalcdma2000_HRPD));
				IeIRAT_ParametersCDMA2000_HRPD.FormatIE(ie.Optionalcdma2000_HRPD, formatData, context);
				formatData.EndIE();
			}


			if (ie.Optionalcdma2000_1xRTT != null)
			{
				// IE specific
				formatData.BeginIE("Optionalcdma2000_1xRTT", IeIRAT_ParametersCDMA2000_1XRTT.GetValueText(ie.Optionalcdma2000_1xRTT));
				IeIRAT_ParametersCDMA2000_1XRTT.FormatIE(ie.Optionalcdma2000_1xRTT, formatData, context);
				formatData.EndIE();
			}


			if (ie.OptionalnonCriticalExtension != null)
			{
				// IE specific
				formatData.BeginIE("OptionalnonCriticalExtension", IeUE_EUTRA_Capability_v920_IEs.GetValueText(ie.OptionalnonCriticalExtension));
				IeUE_EUTRA_Capability_v920_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
				formatData.EndIE();
			}


		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability ie)
		{
			return "ue-EUTRA-Capability";
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability ie) { return (string.Empty); }

		#endregion
	}
}
