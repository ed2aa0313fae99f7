using System.Linq;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// Contains text-formatting methods for <see cref="NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3"/>.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSystemInformationBlockType3
	{
		/// <na>
		/// Formats an <see cref="NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3"/>-instance for text-output.
		/// </na>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3 ie, FormatData formatData, TextDecoderContext context)
		{
			string _q_Hyst___parentEnum;
			if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB0))
			{
				_q_Hyst___parentEnum = "dB0";
			}
			else
			{
				if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB1))
				{
					_q_Hyst___parentEnum = "dB1";
				}
				else
				{
					if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB2))
					{
						_q_Hyst___parentEnum = "dB2";
					}
					else
					{
						if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB3))
						{
							_q_Hyst___parentEnum = "dB3";
						}
						else
						{
							if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB4))
							{
								_q_Hyst___parentEnum = "dB4";
							}
							else
							{
								if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB5))
								{
									_q_Hyst___parentEnum = "dB5";
								}
								else
								{
									if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB6))
									{
										_q_Hyst___parentEnum = "dB6";
									}
									else
									{
										if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB8))
										{
											_q_Hyst___parentEnum = "dB8";
										}
										else
										{
											if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB10))
											{
												_q_Hyst___parentEnum = "dB10";
											}
											else
											{
												if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB12))
												{
													_q_Hyst___parentEnum = "dB12";
												}
												else
												{
													if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB14))
													{
														_q_Hyst___parentEnum = "dB14";
													}
													else
													{
														if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB16))
														{
															_q_Hyst___parentEnum = "dB16";
														}
														else
														{
															if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB18))
															{
																_q_Hyst___parentEnum = "dB18";
															}
															else
															{
																if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB20))
																{
																	_q_Hyst___parentEnum = "dB20";
																}
																else
																{
																	if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB22))
																	{
																		_q_Hyst___parentEnum = "dB22";
																	}
																	else
																	{
																		if ((ie.q_Hyst == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_q_Hyst.@dB24))
																		{
																			_q_Hyst___parentEnum = "dB24";
																		}
																		else
																		{
																			_q_Hyst___parentEnum = "$invalid";
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			formatData.AddField(
				"IES.IeSystemInformationBlockType3.q-Hyst",
				_q_Hyst___parentEnum);
			if ((ie.OptionalspeedStateReselectionPars != null))
			{
				formatData.BeginIE(
					"IES.IeSystemInformationBlockType3.OptionalelementspeedStateReselectionPars",
					IeMobilityStateParameters.GetValueText(ie.OptionalspeedStateReselectionPars.mobilityStateParameters));
				NORRIRA.Decoder.Text.L3Eps.IeMobilityStateParameters.FormatIE(ie.OptionalspeedStateReselectionPars.mobilityStateParameters, formatData, context);
				formatData.EndIE();
				string _sf_Medium;
				if ((ie.OptionalspeedStateReselectionPars.sf_Medium == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_Medium.@dB_6))
				{
					_sf_Medium = "dB_6";
				}
				else
				{
					if ((ie.OptionalspeedStateReselectionPars.sf_Medium == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_Medium.@dB_4))
					{
						_sf_Medium = "-4";
					}
					else
					{
						if ((ie.OptionalspeedStateReselectionPars.sf_Medium == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_Medium.@dB_2))
						{
							_sf_Medium = "-2";
						}
						else
						{
							if ((ie.OptionalspeedStateReselectionPars.sf_Medium == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_Medium.@dB0))
							{
								_sf_Medium = "dB0";
							}
							else
							{
								_sf_Medium = "$invalid";
							}
						}
					}
				}
				formatData.AddField(
					"IES.IeSystemInformationBlockType3.OptionalelementspeedStateReselectionPars.sf-Medium",
					_sf_Medium);
				string _sf_High;
				if ((ie.OptionalspeedStateReselectionPars.sf_High == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_High.@dB_6))
				{
					_sf_High = "dB_6";
				}
				else
				{
					if ((ie.OptionalspeedStateReselectionPars.sf_High == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_High.@dB_4))
					{
						_sf_High = "-4";
					}
					else
					{
						if ((ie.OptionalspeedStateReselectionPars.sf_High == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_High.@dB_2))
						{
							_sf_High = "-2";
						}
						else
						{
							if ((ie.OptionalspeedStateReselectionPars.sf_High == NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.IeSpeedStateScaleFactors.T_sf_High.@dB0))
							{
								_sf_High = "dB0";
							}
							else
							{
								_sf_High = "$invalid";
							}
						}
					}
				}
				formatData.AddField(
					"IES.IeSystemInformationBlockType3.OptionalelementspeedStateReselectionPars.sf-High",
					_sf_High);
			}
			if(ie.Optionals_NonIntraSearch!=null)
			{
				formatData.BeginIE(
					"IES.IeSystemInformationBlockType3.OptionalelementS-NonIntraSearch",
					IeReselectionThreshold.GetValueText(ie.Optionals_NonIntraSearch));
				NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.FormatIE(ie.Optionals_NonIntraSearch, formatData, context);
				formatData.EndIE();
			}
			formatData.BeginIE(
				"IES.IeSystemInformationBlockType3.threshServingLow",
				IeReselectionThreshold.GetValueText(ie.threshServingLow));
			NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.FormatIE(ie.threshServingLow, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(
				"IES.IeSystemInformationBlockType3.cellReselectionPriority",
				IeCellReselectionPriority.GetValueText(ie.cellReselectionPriority));
			NORRIRA.Decoder.Text.L3Eps.IeCellReselectionPriority.FormatIE(ie.cellReselectionPriority, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(
				"IES.IeSystemInformationBlockType3.q-RxLevMin",
				IeQ_RxLevMin.GetValueText(ie.q_RxLevMin));
			NORRIRA.Decoder.Text.L3Eps.IeQ_RxLevMin.FormatIE(ie.q_RxLevMin, formatData, context);
			formatData.EndIE();
			if(ie.Optionalp_Max!=null)
			{
				formatData.BeginIE(
					"IES.IeSystemInformationBlockType3.OptionalelementP-Max",
					IeP_Max.GetValueText(ie.Optionalp_Max));
				NORRIRA.Decoder.Text.L3Eps.IeP_Max.FormatIE(ie.Optionalp_Max, formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionals_IntraSearch!=null)
			{
				formatData.BeginIE(
					"IES.IeSystemInformationBlockType3.OptionalelementS-IntraSearch",
					IeReselectionThreshold.GetValueText(ie.Optionals_IntraSearch));
				NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.FormatIE(ie.Optionals_IntraSearch, formatData, context);
				formatData.EndIE();
			}
			string _allowedMeasBandwidth;
			if ((ie.OptionalallowedMeasBandwidth.HasValue))
			{
				_allowedMeasBandwidth = string.Format("mbw({0})", NORRIRA.Decoder.Text.L3Eps.Tables.AllowedMeasBandwidthTable.Lookup(ie.OptionalallowedMeasBandwidth.Value));
				formatData.AddField(
					"IES.IeSystemInformationBlockType3.OptionalelementallowedMeasBandwidth",
					_allowedMeasBandwidth);
			}
			string _presenceAntennaPort1;
			if ((ie.presenceAntennaPort1 != NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3.T_presenceAntennaPort1.@false))
			{
				_presenceAntennaPort1 = "antennaPort1";
			}
			else
			{
				_presenceAntennaPort1 = string.Empty;
			}
			formatData.AddField(
				"IES.IeSystemInformationBlockType3.presenceAntennaPort1",
				_presenceAntennaPort1);
			formatData.BeginIE(
				"IES.IeSystemInformationBlockType3.neighCellConfig",
				IeNeighCellConfig.GetValueText(ie.neighCellConfig));
			NORRIRA.Decoder.Text.L3Eps.IeNeighCellConfig.FormatIE(ie.neighCellConfig, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(
				"IES.IeSystemInformationBlockType3.t-ReselectionEUTRA",
				IeT_Reselection.GetValueText(ie.t_ReselectionEUTRA));
			NORRIRA.Decoder.Text.L3Eps.IeT_Reselection.FormatIE(ie.t_ReselectionEUTRA, formatData, context);
			formatData.EndIE();
			if(ie.Optionalt_ReselectionEUTRA_SF!=null)
			{
				formatData.BeginIE(
					"IES.IeSystemInformationBlockType3.OptionalelementT-ReselectionEUTRA-SF",
					IeSpeedStateScaleFactors.GetValueText(ie.Optionalt_ReselectionEUTRA_SF));
				NORRIRA.Decoder.Text.L3Eps.IeSpeedStateScaleFactors.FormatIE(ie.Optionalt_ReselectionEUTRA_SF, formatData, context);
				formatData.EndIE();
			}
			if ((ie.OptionalExtension != null))
			{
				if ((ie.OptionalExtension.OptionallateNonCriticalExtension != null))
				{
					formatData.BeginIE(
						"IES.IeSystemInformationBlockType3.OptionallateNonCriticalExtension",
						NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionalExtension.OptionallateNonCriticalExtension.lateNonCriticalExtension));
					NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionalExtension.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
					formatData.EndIE();
				}
				if ((ie.OptionalExtension.OptionalVersionBlock8 != null))
				{
					if ((ie.OptionalExtension.OptionalVersionBlock8.Optionals_IntraSearch_v920 != null))
					{
						formatData.BeginIE(
							"IES.IeSystemInformationBlockType3.OptionalversionBlock8.OptionalelementOptionalqualityBlock22.s-IntraSearchP-r9",
							IeReselectionThreshold.GetValueText(ie.OptionalExtension.OptionalVersionBlock8.Optionals_IntraSearch_v920.s_IntraSearchP_r9));
						NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.FormatIE(ie.OptionalExtension.OptionalVersionBlock8.Optionals_IntraSearch_v920.s_IntraSearchP_r9, formatData, context);
						formatData.EndIE();
						formatData.BeginIE(
							"IES.IeSystemInformationBlockType3.OptionalversionBlock8.OptionalelementOptionalqualityBlock22.s-IntraSearchQ-r9",
							IeReselectionThresholdQ_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock8.Optionals_IntraSearch_v920.s_IntraSearchQ_r9));
						NORRIRA.Decoder.Text.L3Eps.IeReselectionThresholdQ_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock8.Optionals_IntraSearch_v920.s_IntraSearchQ_r9, formatData, context);
						formatData.EndIE();
					}
					if ((ie.OptionalExtension.OptionalVersionBlock8.Optionals_NonIntraSearch_v920 != null))
					{
						formatData.BeginIE(
							"IES.IeSystemInformationBlockType3.OptionalversionBlock8.OptionalelementOptionalqualityBlock22.s-NonIntraSearchP-r9",
							IeReselectionThreshold.GetValueText(ie.OptionalExtension.OptionalVersionBlock8.Optionals_NonIntraSearch_v920.s_NonIntraSearchP_r9));
						NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.FormatIE(ie.OptionalExtension.OptionalVersionBlock8.Optionals_NonIntraSearch_v920.s_NonIntraSearchP_r9, formatData, context);
						formatData.EndIE();
						formatData.BeginIE(
							"IES.IeSystemInformationBlockType3.OptionalversionBlock8.OptionalelementOptionalqualityBlock22.s-NonIntraSearchQ-r9",
							IeReselectionThresholdQ_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock8.Optionals_NonIntraSearch_v920.s_NonIntraSearchQ_r9));
						NORRIRA.Decoder.Text.L3Eps.IeReselectionThresholdQ_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock8.Optionals_NonIntraSearch_v920.s_NonIntraSearchQ_r9, formatData, context);
						formatData.EndIE();
					}
					if ((ie.OptionalExtension.OptionalVersionBlock8.Optionalq_QualMin_r9 != null))
					{
						formatData.BeginIE(
							"IES.IeSystemInformationBlockType3.OptionalversionBlock8.OptionalelementOptionalqualityBlock17.q-QualMin-r9",
							IeQ_QualMin_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock8.Optionalq_QualMin_r9));
						NORRIRA.Decoder.Text.L3Eps.IeQ_QualMin_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock8.Optionalq_QualMin_r9, formatData, context);
						formatData.EndIE();
					}
					if ((ie.OptionalExtension.OptionalVersionBlock8.OptionalthreshServingLowQ_r9 != null))
					{
						formatData.BeginIE(
							"IES.IeSystemInformationBlockType3.OptionalversionBlock8.OptionalelementOptionalqualityBlock23.threshServingLowQ-r9",
							IeReselectionThresholdQ_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock8.OptionalthreshServingLowQ_r9));
						NORRIRA.Decoder.Text.L3Eps.IeReselectionThresholdQ_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock8.OptionalthreshServingLowQ_r9, formatData, context);
						formatData.EndIE();
					}
				}
				if ((ie.OptionalExtension.OptionalVersionBlock9 != null))
				{
					if ((ie.OptionalExtension.OptionalVersionBlock9.Optionalq_QualMinWB_r11 != null))
					{
						formatData.BeginIE(
							"IES.IeSystemInformationBlockType3.OptionalversionBlock9.OptionalelementOptionalqualityBlock25.q-QualMinWB-r11",
							IeQ_QualMin_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock9.Optionalq_QualMinWB_r11));
						NORRIRA.Decoder.Text.L3Eps.IeQ_QualMin_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock9.Optionalq_QualMinWB_r11, formatData, context);
						formatData.EndIE();
					}
				}
				NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}

		/// <na>
		/// Returns an empty string for now.
		/// </na>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3 ie)
		{
			return string.Empty;
		}

		/// <na>
		/// Returns a name.
		/// </na>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType3 ie)
		{
			return "IeSystemInformationBlockType3";
		}
	}
}
