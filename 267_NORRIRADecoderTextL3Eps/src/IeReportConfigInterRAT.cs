namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeReportConfigInterRAT
	{
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigInterRAT ie,
			FormatData formatData,
			TextDecoderContext context)
		{
			string triggerTypeText = string.Empty;
			if (ie._choice_2 == 0)
			{
				triggerTypeText = StringTable.Get("", 17221);
			}
			else if (ie._choice_2 == 1)
			{
				triggerTypeText = StringTable.Get("", 41448);
			}
			else
			{
				triggerTypeText = StringTable.Get("", 19660);
			}
			formatData.AddField(StringTable.Get("", 45109), triggerTypeText);

			if (ie.Optionalevent_ != null)
			{
				if (ie.Optionalevent_.OptionalNormalScope != null)
				{
					string eventIdText = string.Empty;
					switch (ie.Optionalevent_.OptionalNormalScope._choice_4)
					{
					case 0:
						eventIdText = StringTable.Get("", 59742);
						break;
					case 1:
						eventIdText = StringTable.Get("", 40725);
						break;
					default:
						eventIdText = StringTable.Get("", 19660);
						break;
					}
					formatData.AddField(StringTable.Get("", 63376), eventIdText);

					if (ie.Optionalevent_.OptionalNormalScope.OptionaleventB1 != null)
					{
						string b1ThresholdText = string.Empty;
						switch (ie.Optionalevent_.OptionalNormalScope.OptionaleventB1._choice_6)
						{
						case 0:
							b1ThresholdText = StringTable.Get("", 36175);
							break;
						case 1:
							b1ThresholdText = StringTable.Get("", 28185);
							break;
						case 2:
							b1ThresholdText = StringTable.Get("", 19290);
							break;
						default:
							b1ThresholdText = StringTable.Get("", 19660);
							break;
						}
						formatData.AddField(StringTable.Get("", 64649), b1ThresholdText);

						if (ie.Optionalevent_.OptionalNormalScope.OptionaleventB1.Optionalb1_ThresholdUTRA != null)
						{
							formatData.BeginIE(StringTable.Get("", 36175), IeThresholdUTRA.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventB1.Optionalb1_ThresholdUTRA));
							IeThresholdUTRA.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventB1.Optionalb1_ThresholdUTRA, formatData, context);
							formatData.EndIE();
						}
						if (ie.Optionalevent_.OptionalNormalScope.OptionaleventB1.Optionalb1_ThresholdGERAN != null)
						{
							formatData.BeginIE(StringTable.Get("", 28185), IeThresholdGERAN.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventB1.Optionalb1_ThresholdGERAN));
							IeThresholdGERAN.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventB1.Optionalb1_ThresholdGERAN, formatData, context);
							formatData.EndIE();
						}
						if (ie.Optionalevent_.OptionalNormalScope.OptionaleventB1.Optionalb1_ThresholdCDMA2000 != null)
						{
							formatData.BeginIE(StringTable.Get("", 19290), IeThresholdCDMA2000.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventB1.Optionalb1_ThresholdCDMA2000));
							IeThresholdCDMA2000.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventB1.Optionalb1_ThresholdCDMA2000, formatData, context);
							formatData.EndIE();
						}
					}

					if (ie.Optionalevent_.OptionalNormalScope.OptionaleventB2 != null)
					{
						formatData.BeginIE(StringTable.Get("", 53471), IeThresholdEUTRA.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.b2_Threshold1));
						IeThresholdEUTRA.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.b2_Threshold1, formatData, context);
						formatData.EndIE();

						string b2Threshold2Text = string.Empty;
						switch (ie.Optionalevent_.OptionalNormalScope.OptionaleventB2._choice_8)
						{
						case 0:
							b2Threshold2Text = StringTable.Get("", 56858);
							break;
						case 1:
							b2Threshold2Text = StringTable.Get("", 53349);
							break;
						case 2:
							b2Threshold2Text = StringTable.Get("", 27770);
							break;
						default:
							b2Threshold2Text = StringTable.Get("", 19660);
							break;
						}
						formatData.AddField(StringTable.Get("", 13709), b2Threshold2Text);

						if (ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.Optionalb2_Threshold2UTRA != null)
						{
							formatData.BeginIE(StringTable.Get("", 56858), IeThresholdUTRA.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.Optionalb2_Threshold2UTRA));
							IeThresholdUTRA.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.Optionalb2_Threshold2UTRA, formatData, context);
							formatData.EndIE();
						}
						if (ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.Optionalb2_Threshold2GERAN != null)
						{
							formatData.BeginIE(StringTable.Get("", 53349), IeThresholdGERAN.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.Optionalb2_Threshold2GERAN));
							IeThresholdGERAN.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.Optionalb2_Threshold2GERAN, formatData, context);
							formatData.EndIE();
						}
						if (ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.Optionalb2_Threshold2CDMA2000 != null)
						{
							formatData.BeginIE(StringTable.Get("", 27770), IeThresholdCDMA2000.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.Optionalb2_Threshold2CDMA2000));
							IeThresholdCDMA2000.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventB2.Optionalb2_Threshold2CDMA2000, formatData, context);
							formatData.EndIE();
						}
					}
				}

				if (ie.Optionalevent_.OptionalExtendedScope != null)
				{
					formatData.AddField(StringTable.Get("", 47458), StringTable.Get("", 19660));
					formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.Optionalevent_.OptionalExtendedScope.NumberOfExtendedBytes), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.Optionalevent_.OptionalExtendedScope.NumberOfExtendedBytes));
					NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.Optionalevent_.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
					formatData.EndIE();
				}

				formatData.BeginIE(StringTable.Get("", 10457), IeHysteresis.GetValueText(ie.Optionalevent_.hysteresis));
				IeHysteresis.FormatIE(ie.Optionalevent_.hysteresis, formatData, context);
				formatData.EndIE();

				string e=string.Empty;
				e = string.Format(StringTable.Get("", 29093), NORRIRA.Decoder.Text.L3Eps.Tables.TimeToTriggerTable.Lookup(ie.Optionalevent_.timeToTrigger));
				formatData.AddField(StringTable.Get("", 45829), e);
			}

			if (ie.Optionalpurpose.HasValue)
			{
				string purposeText = string.Empty;
				if (ie.Optionalpurpose.Value == 0)
				{
					purposeText = StringTable.Get("", 59450);
				}
				else if (ie.Optionalpurpose.Value == 1)
				{
					purposeText = StringTable.Get("", 36280);
				}
				else if (ie.Optionalpurpose.Value == 2)
				{
					purposeText = StringTable.Get("", 41013);
				}
				else
				{
					purposeText = StringTable.Get("", 30697);
				}
				formatData.AddField(StringTable.Get("", 31913), purposeText);
			}

			formatData.AddField(StringTable.Get("", 55415), ie.maxReportCells);
			string b = string.Format(StringTable.Get("", 29093), NORRIRA.Decoder.Text.L3Eps.Tables.ReportIntervalTable.Lookup(ie.reportInterval));
			formatData.AddField(StringTable.Get("", 36489), b);

			string text2=string.Empty;
			switch (ie.reportAmount)
			{
			case 0:
				text2 = StringTable.Get("", 46504);
				break;
			case 1:
				text2 = StringTable.Get("", 4438);
				break;
			case 2:
				text2 = StringTable.Get("", 62431);
				break;
			case 3:
				text2 = StringTable.Get("", 20660);
				break;
			case 4:
				text2 = StringTable.Get("", 34049);
				break;
			case 5:
				text2 = StringTable.Get("", 49259);
				break;
			case 6:
				text2 = StringTable.Get("", 18026);
				break;
			case 7:
				text2 = StringTable.Get("", 6600);
				break;
			default:
				text2 = StringTable.Get("", 30697);
				break;
			}
			formatData.AddField(StringTable.Get("", 7358), text2);

			if (ie.OptionalExtension == null)
			{
				return;
			}
			if (ie.OptionalExtension.OptionalVersionBlock51 != null && ie.OptionalExtension.OptionalVersionBlock51.Optionalsi_RequestForHO_r9 != null)
			{
				formatData.BeginIE(StringTable.Get("", 41805), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock51.Optionalsi_RequestForHO_r9));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalExtension.OptionalVersionBlock51.Optionalsi_RequestForHO_r9, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalExtension.OptionalVersionBlock52 != null && ie.OptionalExtension.OptionalVersionBlock52.OptionalreportQuantityUTRA_FDD_r10 != null)
			{
				formatData.BeginIE(StringTable.Get("", 30077), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock52.OptionalreportQuantityUTRA_FDD_r10));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalExtension.OptionalVersionBlock52.OptionalreportQuantityUTRA_FDD_r10, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalExtension.OptionalVersionBlock53 != null && ie.OptionalExtension.OptionalVersionBlock53.OptionalincludeLocationInfo_r11.HasValue)
			{
				string includeLocationInfoText = string.Empty;
				if (ie.OptionalExtension.OptionalVersionBlock53.OptionalincludeLocationInfo_r11.Value == 0)
				{
					includeLocationInfoText = StringTable.Get("", 53231);
				}
				else
				{
					includeLocationInfoText = StringTable.Get("", 13095);
				}
				formatData.AddField(StringTable.Get("", 23554), includeLocationInfoText);
			}
			NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigInterRAT ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigInterRAT ie)
		{
			return StringTable.Get("", 23009);
		}
	}
}
