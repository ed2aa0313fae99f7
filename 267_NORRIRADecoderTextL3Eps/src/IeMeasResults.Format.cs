using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasResults
	{
		public static void FormatIE (
			this NORRIRA.Decoder.Messages.L3Eps.IeMeasResults ie,
			FormatData formatData,
			TextDecoderContext context
		)
		{
            formatData.BeginIE("measId", IeMeasId.GetValueText(ie.measId));
            IeMeasId.FormatIE(ie.measId, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("rsrpResult", IeRSRP_Range.GetValueText(ie.rsrpResult));
            IeRSRP_Range.FormatIE(ie.rsrpResult, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("rsrqResult", IeRSRQ_Range.GetValueText(ie.rsrqResult));
            IeRSRQ_Range.FormatIE(ie.rsrqResult, formatData, context);
            formatData.EndIE();

            if (ie.OptionalmeasResultNeighCells != null)
            {
                if (ie.OptionalmeasResultNeighCells.OptionalNormalScope != null)
                {
                    string choiceName = string.Empty;
                    switch (ie.OptionalmeasResultNeighCells.OptionalNormalScope._choice_2)
                    {
                        case 0:
                            {
                                choiceName = "OptionalmeasResultListEUTRA";
                                break;
                            }
                        case 1:
                            {
                                choiceName = "OptionalmeasResultListUTRA";
                                break;
                            }
                        case 2:
                            {
                                choiceName = "OptionalmeasResultListGERAN";
                                break;
                            }
                        case 3:
                            {
                                choiceName = "OptionalmeasResultsCDMA2000";
                                break;
                            }
                        default:
                            {
                                choiceName = "Extension";
                                break;
                            }
                    }

                    formatData.AddField("measResultNeighCells", choiceName);

                    if (ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListEUTRA != null)
                    {
                        formatData.BeginIE("OptionalmeasResultListEUTRA", IeMeasResultListEUTRA.GetValueText(ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListEUTRA));
                        IeMeasResultListEUTRA.FormatIE(ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListEUTRA, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListUTRA != null)
                    {
                        formatData.BeginIE("OptionalmeasResultListUTRA", IeMeasResultListUTRA.GetValueText(ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListUTRA));
                        IeMeasResultListUTRA.FormatIE(ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListUTRA, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListGERAN != null)
                    {
                        formatData.BeginIE("OptionalmeasResultListGERAN", IeMeasResultListGERAN.GetValueText(ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListGERAN));
                        IeMeasResultListGERAN.FormatIE(ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultListGERAN, formatData, context);
                        formatData.EndIE();
                    }
                
                    if (ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultsCDMA2000 != null)
                    {
                        formatData.BeginIE("OptionalmeasResultsCDMA2000", IeMeasResultsCDMA2000.GetValueText(ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultsCDMA2000));
                        IeMeasResultsCDMA2000.FormatIE(ie.OptionalmeasResultNeighCells.OptionalNormalScope.OptionalmeasResultsCDMA2000, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.OptionalmeasResultNeighCells.OptionalExtendedScope != null)
                {
                    formatData.AddField("NumberOfExtendedBytes", "Extension");
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalmeasResultNeighCells.OptionalExtendedScope.NumberOfExtendedBytes), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalmeasResultNeighCells.OptionalExtendedScope.NumberOfExtendedBytes));
                    NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalmeasResultNeighCells.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock44 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock44.OptionalmeasResultForECID_r9 != null)
                    {
                        formatData.BeginIE("OptionalmeasResultForECID-r9", IeMeasResultForECID_r9.GetValueText(ie.OptionalExtension.OptionalVersionBlock44.OptionalmeasResultForECID_r9));
                        IeMeasResultForECID_r9.FormatIE(ie.OptionalExtension.OptionalVersionBlock44.OptionalmeasResultForECID_r9, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.OptionalExtension.OptionalVersionBlock45 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock45.OptionallocationInfo_r10 != null)
                    {
                        formatData.BeginIE("OptionallocationInfo-r10", IeLocationInfo_r10.GetValueText(ie.OptionalExtension.OptionalVersionBlock45.OptionallocationInfo_r10));
                        IeLocationInfo_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock45.OptionallocationInfo_r10, formatData, context);
                        formatData.EndIE();
                    }

                    if (ie.OptionalExtension.OptionalVersionBlock45.OptionalmeasResultServFreqList_r10 != null)
                    {
                        formatData.BeginIE("OptionalmeasResultServFreqList-r10", IeMeasResultServFreqList_r10.GetValueText(ie.OptionalExtension.OptionalVersionBlock45.OptionalmeasResultServFreqList_r10));
                        IeMeasResultServFreqList_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock45.OptionalmeasResultServFreqList_r10, formatData, context);
                        formatData.EndIE();
                    }
                }

                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
		}

		public static string GetValueText (
			this NORRIRA.Decoder.Messages.L3Eps.IeMeasResults ie
		)
		{
			return string.Empty;
		}

		public static string GetName (
			this NORRIRA.Decoder.Messages.L3Eps.IeMeasResults ie
		)
		{
			return "MeasResults";
		}
	}
}
