using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// Contains text-formatting methods for <see cref="NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo"/>.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMobilityControlInfo
	{
		/// <na>
		/// Formats an <see cref="NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo"/>-instance for text-output.
		/// </na>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(
				"IES.IeMobilityControlInfo.targetPhysCellId",
				IePhysCellId.GetValueText(ie.targetPhysCellId));
			NORRIRA.Decoder.Text.L3Eps.IePhysCellId.FormatIE(ie.targetPhysCellId, formatData, context);
			formatData.EndIE();
			if(ie.OptionalcarrierFreq!=null)
			{
				formatData.BeginIE(
					"IES.IeMobilityControlInfo.OptionalelementcarrierFreq",
					IeCarrierFreqEUTRA.GetValueText(ie.OptionalcarrierFreq));
				NORRIRA.Decoder.Text.L3Eps.IeCarrierFreqEUTRA.FormatIE(ie.OptionalcarrierFreq, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalcarrierBandwidth!=null)
			{
				formatData.BeginIE(
					"IES.IeMobilityControlInfo.OptionalelementcarrierBandwidth",
					IeCarrierBandwidthEUTRA.GetValueText(ie.OptionalcarrierBandwidth));
				NORRIRA.Decoder.Text.L3Eps.IeCarrierBandwidthEUTRA.FormatIE(ie.OptionalcarrierBandwidth, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionaladditionalSpectrumEmission!=null)
			{
				formatData.BeginIE(
					"IES.IeMobilityControlInfo.OptionalelementadditionalSpectrumEmission",
					IeAdditionalSpectrumEmission.GetValueText(ie.OptionaladditionalSpectrumEmission));
				NORRIRA.Decoder.Text.L3Eps.IeAdditionalSpectrumEmission.FormatIE(ie.OptionaladditionalSpectrumEmission, formatData, context);
				formatData.EndIE();
			}
			string _t304;
			if ((ie.t304 == NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo.T_t304.@ms50))
			{
				_t304 = "ms50";
			}
			else
			{
				if ((ie.t304 == NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo.T_t304.@ms100))
				{
					_t304 = "ms100";
				}
				else
				{
					if ((ie.t304 == NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo.T_t304.@ms150))
					{
						_t304 = "ms150";
					}
					else
					{
						if ((ie.t304 == NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo.T_t304.@ms200))
						{
							_t304 = "ms200";
						}
						else
						{
							if ((ie.t304 == NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo.T_t304.@ms500))
							{
								_t304 = "ms500";
							}
							else
							{
								if ((ie.t304 == NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo.T_t304.@ms1000))
								{
									_t304 = "ms1000";
								}
								else
								{
									if ((ie.t304 == NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo.T_t304.@ms2000))
									{
										_t304 = "ms2000";
									}
									else
									{
										if ((ie.t304 == NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo.T_t304.@spare1))
										{
											_t304 = "spare1";
										}
										else
										{
											_t304 = "$invalid";
										}
									}
								}
							}
						}
					}
				}
			}
			formatData.AddField(
				"IES.IeMobilityControlInfo.t304",
				_t304);
			formatData.BeginIE(
				"IES.IeMobilityControlInfo.newUE-Identity",
				IeC_RNTI.GetValueText(ie.newUE_Identity));
			NORRIRA.Decoder.Text.L3Eps.IeC_RNTI.FormatIE(ie.newUE_Identity, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(
				"IES.IeMobilityControlInfo.radioResourceConfigCommon",
				IeRadioResourceConfigCommon.GetValueText(ie.radioResourceConfigCommon));
			NORRIRA.Decoder.Text.L3Eps.IeRadioResourceConfigCommon.FormatIE(ie.radioResourceConfigCommon, formatData, context);
			formatData.EndIE();
			if(ie.Optionalrach_ConfigDedicated!=null)
			{
				formatData.BeginIE(
					"IES.IeMobilityControlInfo.OptionalelementOptionalrach-Skip.rach-ConfigDedicated",
					IeRACH_ConfigDedicated.GetValueText(ie.Optionalrach_ConfigDedicated));
				NORRIRA.Decoder.Text.L3Eps.IeRACH_ConfigDedicated.FormatIE(ie.Optionalrach_ConfigDedicated, formatData, context);
				formatData.EndIE();
			}
			if ((ie.OptionalExtension != null))
			{
				if ((ie.OptionalExtension.OptionalVersionBlock38 != null))
				{
					if ((ie.OptionalExtension.OptionalVersionBlock38.OptionalcarrierFreq_v9e0 != null))
					{
						formatData.BeginIE(
							"IES.IeMobilityControlInfo.OptionalversionBlock38.OptionalelementOptionalcarrier-Freq_v9e0.carrierFreq-v9e0",
							IeCarrierFreqEUTRA_v9e0.GetValueText(ie.OptionalExtension.OptionalVersionBlock38.OptionalcarrierFreq_v9e0));
						NORRIRA.Decoder.Text.L3Eps.IeCarrierFreqEUTRA_v9e0.FormatIE(ie.OptionalExtension.OptionalVersionBlock38.OptionalcarrierFreq_v9e0, formatData, context);
						formatData.EndIE();
					}
				}
				if ((ie.OptionalExtension.OptionalVersionBlock39 != null))
				{
					if ((ie.OptionalExtension.OptionalVersionBlock39.Optionaldrb_ContinueROHC_r11 != null))
					{
						formatData.BeginIE(
							"IES.IeMobilityControlInfo.OptionalversionBlock39.OptionalelementOptionalcarrier-Freq-r11.drb-ContinueROHC-r11",
							NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock39.Optionaldrb_ContinueROHC_r11));
						NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalExtension.OptionalVersionBlock39.Optionaldrb_ContinueROHC_r11, formatData, context);
						formatData.EndIE();
					}
				}
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}

		/// <na>
		/// Returns an empty string for now.
		/// </na>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo ie)
		{
			return string.Empty;
		}

		/// <na>
		/// Returns a name.
		/// </na>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMobilityControlInfo ie)
		{
			return "IeMobilityControlInfo";
		}
	}
}
