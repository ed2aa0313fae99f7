/////////////////////////////////////////////////////////////////////////////////////////////////
// Filename:       IeSysInfoType18.cs
//
// Creation Date:   2012-01-31
//
// Description:     Class for formatting RadioBearerReconfiguration IE SysInfoType18 on text format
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
    /// <summary>Formatting RadioBearerReconfiguration IE SysInfoType18</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType18
    {
        #region Methods

        /// <summary>Append IE information to format data.</summary>
        /// <param name="ie">IE that should be formatted.</param>
        /// <param name="formatData">Format data where IE information should be appended.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType18 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalidleModePLMNIdentities != null)
            {
                formatData.BeginIE(@"idleModePLMNIdentities", IePLMNIdentitiesOfNeighbourCells.GetValueText(ie.OptionalidleModePLMNIdentities));
                ie.OptionalidleModePLMNIdentities.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalconnectedModePLMNIdentities != null)
            {
                formatData.BeginIE(@"connectedModePLMNIdentities", IePLMNIdentitiesOfNeighbourCells.GetValueText(ie.OptionalconnectedModePLMNIdentities));
                ie.OptionalconnectedModePLMNIdentities.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalv6b0NonCriticalExtensions != null)
            {
                formatData.BeginIE(@"sysInfoType18-v6b0ext", IeSysInfoType18_v6b0ext.GetValueText(ie.Optionalv6b0NonCriticalExtensions.sysInfoType18_v6b0ext));
                ie.Optionalv6b0NonCriticalExtensions.sysInfoType18_v6b0ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
                {
                    formatData.BeginIE(@"sysInfoType18-v860ext", IeSysInfoType18_v860ext.GetValueText(ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoType18_v860ext));
                    ie.Optionalv6b0NonCriticalExtensions.Optionalv860NonCriticalExtensions.sysInfoType18_v860ext.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType18 ie)
        {
            return String.Empty;
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType18 ie)
        {
            return @"SysInfoType18";
        }

        #endregion
    }
}
