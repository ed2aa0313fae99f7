using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

// File generated from EMPSL sources. Do not edit.
namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReportConfigEUTRA
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigEUTRA ie, FormatData formatData, TextDecoderContext context)
        {
            string varTypeString = string.Empty;
            if (ie._choice_2 == 0)
            {
                varTypeString = "EventTriggered";
            }
            else if (ie._choice_2 == 1)
            {
                varTypeString = "Periodical";
            }
            else
            {
                varTypeString = "Unknown";
            }
            
            formatData.AddField("Type", varTypeString);
            if ((ie.Optionalevent_ != null))
            {
                if ((ie.Optionalevent_.OptionalNormalScope != null))
                {
                    string varEventIdAsString = string.Empty;
                    if (ie.Optionalevent_.OptionalNormalScope._choice_4 == 0)
                    {
                        varEventIdAsString = "A1";
                    }
                    else if (ie.Optionalevent_.OptionalNormalScope._choice_4 == 1)
                    {
                        varEventIdAsString = "A2";
                    }
                    else if (ie.Optionalevent_.OptionalNormalScope._choice_4 == 2)
                    {
                        varEventIdAsString = "A3";
                    }
                    else if (ie.Optionalevent_.OptionalNormalScope._choice_4 == 3)
                    {
                        varEventIdAsString = "A4";
                    }
                    else if (ie.Optionalevent_.OptionalNormalScope._choice_4 == 4)
                    {
                        varEventIdAsString = "A5";
                    }
                    else
                    {
                        varEventIdAsString = "Unknown";
                    }
                    
                    formatData.AddField("EventID", varEventIdAsString);
                    if ((ie.Optionalevent_.OptionalNormalScope.OptionaleventA1a1_Threshold != null))
                    {
                        formatData.BeginIE("A1_Threshold", IeThresholdEUTRA.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventA1a1_Threshold));
                        IeThresholdEUTRA.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventA1a1_Threshold, formatData, context);
                        formatData.EndIE();
                    }
                    
                    if ((ie.Optionalevent_.OptionalNormalScope.OptionaleventA2a2_Threshold != null))
                    {
                        formatData.BeginIE("A2_Threshold", IeThresholdEUTRA.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventA2a2_Threshold));
                        IeThresholdEUTRA.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventA2a2_Threshold, formatData, context);
                        formatData.EndIE();
                    }
                    
                    if ((ie.Optionalevent_.OptionalNormalScope.OptionaleventA3 != null))
                    {
                        formatData.AddField("A3-Offset", ie.Optionalevent_.OptionalNormalScope.OptionaleventA3.a3_Offset);
                        string varA3ReportOnLeaveAsString = string.Empty;
                        if (ie.Optionalevent_.OptionalNormalScope.OptionaleventA3.reportOnLeave == 0)
                        {
                            varA3ReportOnLeaveAsString = "False";
                        }
                        else
                        {
                            varA3ReportOnLeaveAsString = "True";
                        }
                        
                        formatData.AddField("A3-ReportOnLeave", varA3ReportOnLeaveAsString);
                    }
                    
                    if ((ie.Optionalevent_.OptionalNormalScope.OptionaleventA4a4_Threshold != null))
                    {
                        formatData.BeginIE("A4_Threshold", IeThresholdEUTRA.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventA4a4_Threshold));
                        IeThresholdEUTRA.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventA4a4_Threshold, formatData, context);
                        formatData.EndIE();
                    }
                    
                    if ((ie.Optionalevent_.OptionalNormalScope.OptionaleventA5 != null)) {
                        formatData.BeginIE("A5_Threshold1", IeThresholdEUTRA.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventA5.a5_Threshold1));
                        IeThresholdEUTRA.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventA5.a5_Threshold1, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE("A5_Threshold2", IeThresholdEUTRA.GetValueText(ie.Optionalevent_.OptionalNormalScope.OptionaleventA5.a5_Threshold2));
                        IeThresholdEUTRA.FormatIE(ie.Optionalevent_.OptionalNormalScope.OptionaleventA5.a5_Threshold2, formatData, context);
                        formatData.EndIE();
                    }
                }
                
                if ((ie.Optionalevent_.OptionalExtendedScope != null)) {
                    {
                        string varAsString = string.Empty;
                        if (ie.Optionalevent_.OptionalExtendedScope._choice_5 == (uint)0)
                        {
                            varAsString = "Event A6";
                        }
                        else
                        {
                            varAsString = "Unknown";
                        }
                        
                        formatData.AddField("Triggering event", varAsString);
                    }
                    formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.Optionalevent_.OptionalExtendedScope.NumberOfExtendedBytes), (object)IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.Optionalevent_.OptionalExtendedScope.NumberOfExtendedBytes));
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.Optionalevent_.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalevent_.OptionalExtendedScope.OptionaleventA6_r10 != null)
                    {
                        formatData.AddField("A6-Offset", ie.Optionalevent_.OptionalExtendedScope.OptionaleventA6_r10.a6_Offset_r10);
                        string varReportOnLeaveAsString = string.Empty;
                        if (ie.Optionalevent_.OptionalExtendedScope.OptionaleventA6_r10.a6_ReportOnLeave_r10 == (uint)0)
                        {
                            varReportOnLeaveAsString = "False";
                        }
                        else
                        {
                            varReportOnLeaveAsString = "True";
                        }
                        
                        formatData.AddField("A6-ReportOnLeave", varReportOnLeaveAsString);
                    }
                    
                }
                {
                    formatData.BeginIE("Hysteresis", IeHysteresis.GetValueText(ie.Optionalevent_.hysteresis));
                    IeHysteresis.FormatIE(ie.Optionalevent_.hysteresis, formatData, context);
                    formatData.EndIE();
                }
                {
                    string varTimeToTriggerAsString = string.Empty;
                    varTimeToTriggerAsString = string.Format("{0}", TimeToTriggerTable.Lookup(ie.Optionalevent_.timeToTrigger));
                    formatData.AddField("TimeToTrigger", varTimeToTriggerAsString);
                }
            }
            
            {
                byte? varValue = ie.Optionalpurpose;
                if (varValue.HasValue)
                {
                    string varPurposeAsString = string.Empty;
                    if (varValue.Value == 0)
                    {
                        varPurposeAsString = "ReportStrongestCells";
                    }
                    else if (varValue.Value == 1)
                    {
                        varPurposeAsString = "ReportPRIBENIA";
                    }
                    else
                    {
                        varPurposeAsString = "Unknown";
                    }
                    
                    formatData.AddField("OptionalPurpose", varPurposeAsString);
                }
            }
            {
                string varPortAsString = string.Empty;
                if (ie.triggerQuantity == 0)
                {
                    varPortAsString = "rsrp";
                }
                else if (ie.triggerQuantity == 1)
                {
                    varPortAsString = "rsrq";
                }
                else
                {
                    varPortAsString = "Unknown";
                }
                
                formatData.AddField("Port", varPortAsString);
            }
            {
                string varQuantityAsString = string.Empty;
                if (ie.reportQuantity == 0)
                {
                    varQuantityAsString = "SameAsTriggerQuantity";
                }
                else if (ie.reportQuantity == 1)
                {
                    varQuantityAsString = "Both";
                }
                else
                {
                    varQuantityAsString = "Unknown";
                }
                
                formatData.AddField("Quantity", varQuantityAsString);
            }
            formatData.AddField("MaxReportCells", ie.maxReportCells);
            {
                string varIntervalAsString = string.Empty;
                varIntervalAsString = string.Format("{0}", ReportIntervalTable.Lookup(ie.reportInterval));
                formatData.AddField("Interval", varIntervalAsString);
            }
            {
                string varAmountAsString = string.Empty;
                if (ie.reportAmount == 0)
                {
                    varAmountAsString = "1";
                }
                else if (ie.reportAmount == 1)
                {
                    varAmountAsString = "2";
                }
                else if (ie.reportAmount == 2)
                {
                    varAmountAsString = "4";
                }
                else if (ie.reportAmount == 3)
                {
                    varAmountAsString = "8";
                }
                else if (ie.reportAmount == 4)
                {
                    varAmountAsString = "16";
                }
                else if (ie.reportAmount == 5)
                {
                    varAmountAsString = "32";
                }
                else if (ie.reportAmount == 6)
                {
                    varAmountAsString = "64";
                }
                else if (ie.reportAmount == 7)
                {
                    varAmountAsString = "Infinity";
                }
                else
                {
                    varAmountAsString = "Unknown";
                }
                
                formatData.AddField("Amount", varAmountAsString);
            }
            if ((ie.OptionalExtension != null) && (ie.OptionalExtension.OptionalVersionBlock49 != null)
                && (ie.OptionalExtension.OptionalVersionBlock49.Optionalsi_RequestForHO_r9 != null)
            ) {
                formatData.BeginIE("si_RequestForHO_r9", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock49.Optionalsi_RequestForHO_r9));
                IeDummyIE.FormatIE(ie.OptionalExtension.OptionalVersionBlock49.Optionalsi_RequestForHO_r9, formatData, context);
                formatData.EndIE();
            }
            
            if ((ie.OptionalExtension != null) && (ie.OptionalExtension.OptionalVersionBlock49 != null)
                && (ie.OptionalExtension.OptionalVersionBlock49.Optionalue_RxTxTimeDiffPeriodical_r9 != null)
            ) {
                formatData.BeginIE("ue_RxTxTimeDiffPeriodical_r9", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock49.Optionalue_RxTxTimeDiffPeriodical_r9));
                IeDummyIE.FormatIE(ie.OptionalExtension.OptionalVersionBlock49.Optionalue_RxTxTimeDiffPeriodical_r9, formatData, context);
                formatData.EndIE();
            }
            
            if ((ie.OptionalExtension != null) && (ie.OptionalExtension.OptionalVersionBlock50 != null) 
                && (ie.OptionalExtension.OptionalVersionBlock50.OptionalincludeLocationInfo_r10 != null)
            ) {
                formatData.BeginIE("includeLocationInfo_r10", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock50.OptionalincludeLocationInfo_r10));
                IeDummyIE.FormatIE(ie.OptionalExtension.OptionalVersionBlock50.OptionalincludeLocationInfo_r10, formatData, context);
                formatData.EndIE();
            }
            
            if ((ie.OptionalExtension != null) && (ie.OptionalExtension.OptionalVersionBlock50 != null) 
                && (ie.OptionalExtension.OptionalVersionBlock50.OptionalreportAddNeighMeas_r10 != null)
            ) {
                formatData.BeginIE("reportAddNeighMeas_r10", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock50.OptionalreportAddNeighMeas_r10));
                IeDummyIE.FormatIE(ie.OptionalExtension.OptionalVersionBlock50.OptionalreportAddNeighMeas_r10, formatData, context);
                formatData.EndIE();
            }
            
            if ((ie.OptionalExtension != null)) {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigEUTRA ie)
        {
            string varRetVal = string.Empty;
            return varRetVal;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeReportConfigEUTRA ie)
        {
            return nameof(IeReportConfigEUTRA);
        }
    }
}
