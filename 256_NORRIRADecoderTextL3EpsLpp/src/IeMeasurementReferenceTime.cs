namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using System;
	using System.CodeDom.Compiler;
	using System.Net.NetworkInformation;
	using System.Numerics;
	using System.Text;

	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3EpsLpp;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;
	using IeAsn1PerSemiConstrainedWholeNumber = NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementReferenceTime
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("gnss-TOD-msec", ie.gnss_TOD_msec);
			if (ie.Optionalgnss_TOD_frac != null)
				formatData.AddField("gnss-TOD-frac", ie.Optionalgnss_TOD_frac);
			if (ie.Optionalgnss_TOD_unc != null)
				formatData.AddField("gnss-TOD-unc", ie.Optionalgnss_TOD_unc);

			formatData.BeginIE("gnss-TimeID", IeGNSS_ID.GetValueText(ie.gnss_TimeID));
			ie.gnss_TimeID.FormatIE(formatData, context);
			formatData.EndIE();

			if (ie.OptionalnetworkTime != null)
			{
				if (ie.OptionalnetworkTime.OptionalNormalScope != null)
				{
					string Type = string.Empty;
					if (ie.OptionalnetworkTime.OptionalNormalScope._choice_2 == 0)
						Type = "gSM";
					else if (ie.OptionalnetworkTime.OptionalNormalScope._choice_2 == 1)
						Type = "uTRA";
					else if (ie.OptionalnetworkTime.OptionalNormalScope._choice_2 == 2)
						Type = "eUTRA";
					else
						Type = "extended";
					formatData.AddField("choice-2", Type);

					if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA != null)
					{
						formatData.AddField("physCellId", ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA.physCellId);
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA.OptionalcellGlobalId != null)
						{
							formatData.BeginIE("cellGlobalId", IeCellGlobalIdEUTRA_AndUTRA.GetValueText(ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA.OptionalcellGlobalId));
							ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA.OptionalcellGlobalId.FormatIE(formatData, context);
							formatData.EndIE();
						}

						StringBuilder fieldBuilder = new System.Text.StringBuilder();
                        var BitStringArray=ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA._BitStringArray_systemFrameNumber;
						if (BitStringArray != null)
						{
							foreach (byte bits in BitStringArray)
								fieldBuilder.Append(String.Format("{0:b8} ", bits));
						}

						var fieldvalue = fieldBuilder.ToString();
						
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA._BitStringArray_systemFrameNumber != null)
						{
							formatData.BeginArray("systemFrameNumber", fieldvalue);
							foreach (byte bits in ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA._BitStringArray_systemFrameNumber)
							{
								string itemfieldvalue = String.Format("{0:b8} ", bits);
								formatData.BeginArrayItem(itemfieldvalue);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}

						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA.OptionalExtension2 != null)
							ie.OptionalnetworkTime.OptionalNormalScope.OptionaleUTRA.OptionalExtension2.UnknownExtensionAddition.FormatIE(formatData, context);
					}

					if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA != null)
					{
						string choice4 = string.Empty;
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA._choice_4 == 0)
							choice4 = "fdd";
						else if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA._choice_4 == 1)
							choice4 = "tdd";
						else
							choice4 = "extended";
						formatData.AddField("choice-4", choice4);

						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.Optionalfdd != null)
						{
							formatData.AddField("primary-CPICH-Info", ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.Optionalfdd.primary_CPICH_Info);
							if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.Optionalfdd.OptionalExtension3 != null)
								ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.Optionalfdd.OptionalExtension3.UnknownExtensionAddition.FormatIE(formatData, context);
						}
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.Optionaltdd != null)
						{
							formatData.AddField("cellParameters", ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.Optionaltdd.cellParameters);
							if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.Optionaltdd.OptionalExtension3 != null)
								ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.Optionaltdd.OptionalExtension3.UnknownExtensionAddition.FormatIE(formatData, context);
						}

						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.OptionalcellGlobalId != null)
						{
							formatData.BeginIE("cellGlobalId", IeCellGlobalIdEUTRA_AndUTRA.GetValueText(ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.OptionalcellGlobalId));
							ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.OptionalcellGlobalId.FormatIE(formatData, context);
							formatData.EndIE();
						}
						formatData.AddField("referenceSystemFrameNumber", ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.referenceSystemFrameNumber);
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.OptionalExtension2 != null)
							ie.OptionalnetworkTime.OptionalNormalScope.OptionaluTRA.OptionalExtension2.UnknownExtensionAddition.FormatIE(formatData, context);
					}

					if (ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM != null)
					{
						formatData.AddField("bcchCarrier", ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.bcchCarrier);
						formatData.AddField("bsic", ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.bsic);
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionalcellGlobalId != null)
						{
							formatData.BeginIE("cellGlobalId", IeCellGlobalIdGERAN.GetValueText(ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionalcellGlobalId));
							ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionalcellGlobalId.FormatIE(formatData, context);
							formatData.EndIE();
						}
						formatData.AddField("referenceFN", ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.referenceFN);
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionalreferenceFNMSB != null)
							formatData.AddField("referenceFNMSB", ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionalreferenceFNMSB);
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionalExtension3 != null)
							ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionalExtension3.UnknownExtensionAddition.FormatIE(formatData, context);
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionaldeltaGNSS_TOD != null)
							formatData.AddField("deltaGNSS-TOD", ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionaldeltaGNSS_TOD);
						if (ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionalExtension2 != null)
							ie.OptionalnetworkTime.OptionalNormalScope.OptionalgSM.OptionalExtension2.UnknownExtensionAddition.FormatIE(formatData, context);
					}
				}
				if (ie.OptionalnetworkTime.OptionalExtendedScope != null)
				{
					formatData.AddField("numberOfExtendedBytes", "extended");
					formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalnetworkTime.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalnetworkTime.OptionalExtendedScope.NumberOfExtendedBytes));
					ie.OptionalnetworkTime.OptionalExtendedScope.NumberOfExtendedBytes.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			if (ie.OptionalExtension != null)
				ie.OptionalExtension.UnknownExtensionAddition.FormatIE(formatData, context);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeMeasurementReferenceTime ie)
		{
			return "Measurement Reference Time";
		}
	} // IeMeasurementReferenceTime
} // NORRIRA.Decoder.Text.L3EpsLpp
