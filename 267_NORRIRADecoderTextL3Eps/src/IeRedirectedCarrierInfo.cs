using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;

using Decoder = NORRIRA.Decoder;
using Identity = NORRIRA.IdentityRepository;
using Linq = System.Linq;
using DecClasses = NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeRedirectedCarrierInfo
{
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRedirectedCarrierInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalNormalScope != null)
            {
                String val1 = String.Empty;
                if (ie.OptionalNormalScope._choice_2 == 0)
                {
                    val1 = "eutra";
                }
                else
                {
                    if (ie.OptionalNormalScope._choice_2 == 1)
                    {
                        val1 = "geran";
                    }
                    else
                    {
                        if (ie.OptionalNormalScope._choice_2 == 2)
                        {
                            val1 = "utra_FDD";
                        }
                        else
                        {
                            if (ie.OptionalNormalScope._choice_2 == 3)
                            {
                                val1 = "utra_TDD";
                            }
                            else
                            {
                                if (ie.OptionalNormalScope._choice_2 == 4)
                                {
                                    val1 = "cdma2000_HRPD";
                                }
                                else
                                {
                                    if (ie.OptionalNormalScope._choice_2 == 5)
                                    {
                                        val1 = "cdma2000_1xRTT";
                                    }
                                    else
                                    {
                                        val1 = "CHOICE_ERROR";
                                    }
                                }
                            }
                        }
                    }
                }
                formatData.AddField("RedirectedCarrierInfo", val1, new Object[] {});
                if (ie.OptionalNormalScope.Optionaleutra != null)
                {
                    formatData.BeginIE("eutra", IeARFCN_ValueEUTRA.GetValueText(ie.OptionalNormalScope.Optionaleutra));
                    IeARFCN_ValueEUTRA.FormatIE(ie.OptionalNormalScope.Optionaleutra, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalgeran != null)
                {
                    formatData.BeginIE("geran", IeCarrierFreqsGERAN.GetValueText(ie.OptionalNormalScope.Optionalgeran));
                    IeCarrierFreqsGERAN.FormatIE(ie.OptionalNormalScope.Optionalgeran, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalutra_FDD != null)
                {
                    formatData.BeginIE("utra_FDD", IeARFCN_ValueUTRA.GetValueText(ie.OptionalNormalScope.Optionalutra_FDD));
                    IeARFCN_ValueUTRA.FormatIE(ie.OptionalNormalScope.Optionalutra_FDD, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalutra_TDD != null)
                {
                    formatData.BeginIE("utra_TDD", IeARFCN_ValueUTRA.GetValueText(ie.OptionalNormalScope.Optionalutra_TDD));
                    IeARFCN_ValueUTRA.FormatIE(ie.OptionalNormalScope.Optionalutra_TDD, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalcdma2000_HRPD != null)
                {
                    formatData.BeginIE("cdma2000_HRPD", IeCarrierFreqCDMA2000.GetValueText(ie.OptionalNormalScope.Optionalcdma2000_HRPD));
                    IeCarrierFreqCDMA2000.FormatIE(ie.OptionalNormalScope.Optionalcdma2000_HRPD, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNormalScope.Optionalcdma2000_1xRTT != null)
                {
                    formatData.BeginIE("cdma2000_1xRTT", IeCarrierFreqCDMA2000.GetValueText(ie.OptionalNormalScope.Optionalcdma2000_1xRTT));
                    IeCarrierFreqCDMA2000.FormatIE(ie.OptionalNormalScope.Optionalcdma2000_1xRTT, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalExtendedScope != null)
            {
                String val5 = String.Empty;
                if (ie.OptionalExtendedScope._choice_3 == 0)
                {
                    val5 = "utra_TDD_r10";
                }
                else
                {
                    val5 = "CHOICE_ERROR";
                }
                formatData.AddField("ExtendedScopeType", val5, new Object[] {});
                formatData.BeginIE(DecClasses.IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), DecClasses.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
                DecClasses.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                formatData.EndIE();
                if (ie.OptionalExtendedScope.Optionalutra_TDD_r10 != null)
                {
                    formatData.BeginIE("utra_TDD_r10", IeCarrierFreqListUTRA_TDD_r10.GetValueText(ie.OptionalExtendedScope.Optionalutra_TDD_r10));
                    IeCarrierFreqListUTRA_TDD_r10.FormatIE(ie.OptionalExtendedScope.Optionalutra_TDD_r10, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRedirectedCarrierInfo ie)
        {
            String retVal = String.Empty;
            return retVal;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRedirectedCarrierInfo ie)
        {
            String retVal = "RedirectedCarrierInfo";
            return retVal;
        }
    }
}
