#pragma warning disable 1591
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representation of IE CommonEDCHSystemInfoParamConcurrentTTI
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfoParamConcurrentTTI" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonEDCHSystemInfoParamConcurrentTTI
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfoParamConcurrentTTI ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalcommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI != null) {
                formatData.BeginIE("common-E-DCH-MAC-d-Flow-Info-List-ConcurrentTTI", IeCommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI.GetValueText(ie.Optionalcommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI));
                ie.Optionalcommon_E_DCH_MAC_d_Flow_Info_List_ConcurrentTTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalinitialServingGrantValue.HasValue) {
                formatData.AddField("initialServingGrantValue", ie.OptionalinitialServingGrantValue);
            }
            if (ie.Optionale_agch_Information != null) {
                formatData.BeginIE("e-agch-Information", IeE_AGCH_Information.GetValueText(ie.Optionale_agch_Information));
                ie.Optionale_agch_Information.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalul_DPCHpowerControlInfoConcurrentTTI != null) {
                formatData.BeginIE("ul-DPCHpowerControlInfoConcurrentTTI", IeUL_DPCHpowerControlInfoConcurrentTTI.GetValueText(ie.Optionalul_DPCHpowerControlInfoConcurrentTTI));
                ie.Optionalul_DPCHpowerControlInfoConcurrentTTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_DPCCH_DPCCH_PowerOffset != null) {
                formatData.BeginIE("e-DPCCH-DPCCH-PowerOffset", IeE_DPCCH_DPCCH_PowerOffset.GetValueText(ie.Optionale_DPCCH_DPCCH_PowerOffset));
                ie.Optionale_DPCCH_DPCCH_PowerOffset.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("e-dpdch-Info", IeE_DPDCH_Info_r8.GetValueText(ie.e_dpdch_Info));
            ie.e_dpdch_Info.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionaladditional_E_DCH_TransmitBackoff.HasValue) {
                formatData.AddField("additional-E-DCH-TransmitBackoff", ie.Optionaladditional_E_DCH_TransmitBackoff);
            }
            if (ie.Optionalmax_CCCH_ResourceAllocation != null) {
                String max_CCCH_ResourceAllocationString = String.Empty;
                if (ie.Optionalmax_CCCH_ResourceAllocation.max_CCCH_ResourceAllocation == 0) {
                    max_CCCH_ResourceAllocationString = @"tti8";
                } else if(ie.Optionalmax_CCCH_ResourceAllocation.max_CCCH_ResourceAllocation == 1) {
                    max_CCCH_ResourceAllocationString = @"tti12";
                } else if(ie.Optionalmax_CCCH_ResourceAllocation.max_CCCH_ResourceAllocation == 2) {
                    max_CCCH_ResourceAllocationString = @"tti16";
                } else if(ie.Optionalmax_CCCH_ResourceAllocation.max_CCCH_ResourceAllocation == 3) {
                    max_CCCH_ResourceAllocationString = @"tti20";
                } else if(ie.Optionalmax_CCCH_ResourceAllocation.max_CCCH_ResourceAllocation == 4) {
                    max_CCCH_ResourceAllocationString = @"tti24";
                } else if(ie.Optionalmax_CCCH_ResourceAllocation.max_CCCH_ResourceAllocation == 5) {
                    max_CCCH_ResourceAllocationString = @"tti32";
                } else if(ie.Optionalmax_CCCH_ResourceAllocation.max_CCCH_ResourceAllocation == 6) {
                    max_CCCH_ResourceAllocationString = @"tti40";
                } else if(ie.Optionalmax_CCCH_ResourceAllocation.max_CCCH_ResourceAllocation == 7) {
                    max_CCCH_ResourceAllocationString = @"tti80";
                } else {
                    max_CCCH_ResourceAllocationString = "ERROR Unknown enum";
                }
                formatData.AddField("max-CCCH-ResourceAllocation", max_CCCH_ResourceAllocationString);
            }
            if (ie.Optionalmax_PeriodForCollisionResolution.HasValue) {
                formatData.AddField("max-PeriodForCollisionResolution", ie.Optionalmax_PeriodForCollisionResolution);
            }
            if (ie.Optionale_dch_TransmitContinuationOffset != null) {
                String e_dch_TransmitContinuationOffsetString = String.Empty;
                if (ie.Optionale_dch_TransmitContinuationOffset.e_dch_TransmitContinuationOffset == 0) {
                    e_dch_TransmitContinuationOffsetString = @"tti0";
                } else if(ie.Optionale_dch_TransmitContinuationOffset.e_dch_TransmitContinuationOffset == 1) {
                    e_dch_TransmitContinuationOffsetString = @"tti4";
                } else if(ie.Optionale_dch_TransmitContinuationOffset.e_dch_TransmitContinuationOffset == 2) {
                    e_dch_TransmitContinuationOffsetString = @"tti8";
                } else if(ie.Optionale_dch_TransmitContinuationOffset.e_dch_TransmitContinuationOffset == 3) {
                    e_dch_TransmitContinuationOffsetString = @"tti16";
                } else if(ie.Optionale_dch_TransmitContinuationOffset.e_dch_TransmitContinuationOffset == 4) {
                    e_dch_TransmitContinuationOffsetString = @"tti24";
                } else if(ie.Optionale_dch_TransmitContinuationOffset.e_dch_TransmitContinuationOffset == 5) {
                    e_dch_TransmitContinuationOffsetString = @"tti40";
                } else if(ie.Optionale_dch_TransmitContinuationOffset.e_dch_TransmitContinuationOffset == 6) {
                    e_dch_TransmitContinuationOffsetString = @"tti80";
                } else if(ie.Optionale_dch_TransmitContinuationOffset.e_dch_TransmitContinuationOffset == 7) {
                    e_dch_TransmitContinuationOffsetString = @"infinity";
                } else {
                    e_dch_TransmitContinuationOffsetString = "ERROR Unknown enum";
                }
                formatData.AddField("e-dch-TransmitContinuationOffset", e_dch_TransmitContinuationOffsetString);
            }
            if (ie.Optionalmeasurement_Feedback_Info_ConcurrentTTI != null) {
                formatData.BeginIE("measurement-Feedback-Info-ConcurrentTTI", IeMeasurement_Feedback_Info_ConcurrentTTI.GetValueText(ie.Optionalmeasurement_Feedback_Info_ConcurrentTTI));
                ie.Optionalmeasurement_Feedback_Info_ConcurrentTTI.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfoParamConcurrentTTI ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommonEDCHSystemInfoParamConcurrentTTI ie)
        {
            return @"CommonEDCHSystemInfoParamConcurrentTTI";
        }

    }
}
#pragma warning restore 1591
