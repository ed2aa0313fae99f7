/////////////////////////////////////////////////////////////////////////////////////////////////
// Filename:       IeSysInfoType16.cs
//
// Creation Date:   2012-01-31
//
// Description:     Class for formatting RadioBearerReconfiguration IE SysInfoType16 on text format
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
    /// <summary>Formatting RadioBearerReconfiguration IE SysInfoType16</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType16
    {
        #region Methods

        /// <summary>Append IE information to format data.</summary>
        /// <param name="ie">IE that should be formatted.</param>
        /// <param name="formatData">Format data where IE information should be appended.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType16 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(@"preDefinedRadioConfiguration", IePreDefRadioConfiguration.GetValueText(ie.preDefinedRadioConfiguration));
            ie.preDefinedRadioConfiguration.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalv770NonCriticalExtensions != null)
            {
                formatData.BeginIE(@"sysInfoType16-v770ext", IeSysInfoType16_v770ext_IEs.GetValueText(ie.Optionalv770NonCriticalExtensions.sysInfoType16_v770ext));
                ie.Optionalv770NonCriticalExtensions.sysInfoType16_v770ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalv770NonCriticalExtensions.Optionalv920NonCriticalExtensions != null)
                {
                    formatData.BeginIE(@"sysInfoType16-v920ext", IeSysInfoType16_v920ext_IEs.GetValueText(ie.Optionalv770NonCriticalExtensions.Optionalv920NonCriticalExtensions.sysInfoType16_v920ext));
                    ie.Optionalv770NonCriticalExtensions.Optionalv920NonCriticalExtensions.sysInfoType16_v920ext.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType16 ie)
        {
            return String.Empty;
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType16 ie)
        {
            return @"SysInfoType16";
        }

        #endregion
    }
}
