/////////////////////////////////////////////////////////////////////////////////////////////////
// Filename:       IeSysInfoType17.cs
//
// Creation Date:   2012-01-31
//
// Description:     Class for formatting RadioBearerReconfiguration IE SysInfoType17 on text format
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
    /// <summary>Formatting RadioBearerReconfiguration IE SysInfoType17</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType17
    {
        #region Methods

        /// <summary>Append IE information to format data.</summary>
        /// <param name="ie">IE that should be formatted.</param>
        /// <param name="formatData">Format data where IE information should be appended.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalpusch_SysInfoList != null)
            {
                formatData.BeginIE(@"pusch-SysInfoList", IePUSCH_SysInfoList.GetValueText(ie.Optionalpusch_SysInfoList));
                ie.Optionalpusch_SysInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalpdsch_SysInfoList != null)
            {
                formatData.BeginIE(@"pdsch-SysInfoList", IePDSCH_SysInfoList.GetValueText(ie.Optionalpdsch_SysInfoList));
                ie.Optionalpdsch_SysInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalv4b0NonCriticalExtensions != null)
            {
                formatData.BeginIE(@"sysInfoType17-v4b0ext", IeSysInfoType17_v4b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.sysInfoType17_v4b0ext));
                ie.Optionalv4b0NonCriticalExtensions.sysInfoType17_v4b0ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
                {
                    if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalsysInfoType17_v590ext != null)
                    {
                        formatData.BeginIE(@"sysInfoType17-v590ext", IeSysInfoType17_v590ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalsysInfoType17_v590ext));
                        ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.OptionalsysInfoType17_v590ext.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                    if (ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
                    {
                        formatData.BeginIE(@"sysInfoType17-v770ext", IeSysInfoType17_v770ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType17_v770ext));
                        ie.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType17_v770ext.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17 ie)
        {
            return String.Empty;
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType17 ie)
        {
            return @"SysInfoType17";
        }

        #endregion
    }
}
