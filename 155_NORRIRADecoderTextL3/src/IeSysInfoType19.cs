/////////////////////////////////////////////////////////////////////////////////////////////////
// Filename:       IeSysInfoType19.cs
//
// Creation Date:   2012-01-31
//
// Description:     Class for formatting RadioBearerReconfiguration IE SysInfoType19 on text format
//
// Document Reference: 3GPP TS 25.331 version 11.6.0 Release 11
/////////////////////////////////////////////////////////////////////////////////////////////////
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>Formatting RadioBearerReconfiguration IE SysInfoType19</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType19
    {
        #region Methods

        /// <summary>Append IE information to format data.</summary>
        /// <param name="ie">IE that should be formatted.</param>
        /// <param name="formatData">Format data where IE information should be appended.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(@"utra-PriorityInfoList", IeUTRA_PriorityInfoList.GetValueText(ie.utra_PriorityInfoList));
            ie.utra_PriorityInfoList.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalgsm_PriorityInfoList != null)
            {
                formatData.BeginIE(@"gsm-PriorityInfoList", IeGSM_PriorityInfoList.GetValueText(ie.Optionalgsm_PriorityInfoList));
                ie.Optionalgsm_PriorityInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaleutra_FrequencyAndPriorityInfoList != null)
            {
                formatData.BeginIE(@"eutra-FrequencyAndPriorityInfoList", IeEUTRA_FrequencyAndPriorityInfoList.GetValueText(ie.Optionaleutra_FrequencyAndPriorityInfoList));
                ie.Optionaleutra_FrequencyAndPriorityInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalv920NonCriticalExtensions != null)
            {
                formatData.BeginIE(@"sysInfoType19-v920ext", IeSysInfoType19_v920ext.GetValueText(ie.Optionalv920NonCriticalExtensions.sysInfoType19_v920ext));
                ie.Optionalv920NonCriticalExtensions.sysInfoType19_v920ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions != null)
                {
                    formatData.BeginIE(@"sysInfoType19-va80ext", IeSysInfoType19_va80ext.GetValueText(ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType19_va80ext));
                    ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.sysInfoType19_va80ext.FormatIE(formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb30NonCriticalExtensions != null)
                    {
                        formatData.BeginIE(@"sysInfoType19-vb30ext", IeSysInfoType19_vb30ext.GetValueText(ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb30NonCriticalExtensions.sysInfoType19_vb30ext));
                        ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb30NonCriticalExtensions.sysInfoType19_vb30ext.FormatIE(formatData, context);
                        formatData.EndIE();
                        if (ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb30NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
                        {
                            formatData.BeginIE(@"sysInfoType19-vb50ext", IeSysInfoType19_vb50ext.GetValueText(ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb30NonCriticalExtensions.Optionalvb50NonCriticalExtensions.sysInfoType19_vb50ext));
                            ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb30NonCriticalExtensions.Optionalvb50NonCriticalExtensions.sysInfoType19_vb50ext.FormatIE(formatData, context);
                            formatData.EndIE();
                            if (ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb30NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb80NonCriticalExtensions != null)
                            {
                                formatData.BeginIE(@"sysInfoType19-vb80ext", IeSysInfoType19_vb80ext.GetValueText(ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb30NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb80NonCriticalExtensions.sysInfoType19_vb80ext));
                                ie.Optionalv920NonCriticalExtensions.Optionalva80NonCriticalExtensions.Optionalvb30NonCriticalExtensions.Optionalvb50NonCriticalExtensions.Optionalvb80NonCriticalExtensions.sysInfoType19_vb80ext.FormatIE(formatData, context);
                                formatData.EndIE();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19 ie)
        {
            return String.Empty;
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19 ie)
        {
            return @"SysInfoType19";
        }

        #endregion
    }
}
