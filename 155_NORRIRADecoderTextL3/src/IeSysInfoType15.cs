/////////////////////////////////////////////////////////////////////////////////////////////////
// Filename:       IeSysInfoType15.cs
//
// Creation Date:   2012-01-31
//
// Description:     Class for formatting RadioBearerReconfiguration IE SysInfoType15 on text format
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
    /// <summary>Formatting RadioBearerReconfiguration IE SysInfoType15</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15
    {
        #region Methods

        /// <summary>Append IE information to format data.</summary>
        /// <param name="ie">IE that should be formatted.</param>
        /// <param name="formatData">Format data where IE information should be appended.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_positioning_GPS_CipherParameters != null)
            {
                formatData.BeginIE(@"ue-positioning-GPS-CipherParameters", IeUE_Positioning_CipherParameters.GetValueText(ie.Optionalue_positioning_GPS_CipherParameters));
                ie.Optionalue_positioning_GPS_CipherParameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE(@"ue-positioning-GPS-ReferenceLocation", IeReferenceLocation.GetValueText(ie.ue_positioning_GPS_ReferenceLocation));
            ie.ue_positioning_GPS_ReferenceLocation.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE(@"ue-positioning-GPS-ReferenceTime", IeUE_Positioning_GPS_ReferenceTime.GetValueText(ie.ue_positioning_GPS_ReferenceTime));
            ie.ue_positioning_GPS_ReferenceTime.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalue_positioning_GPS_Real_timeIntegrity != null)
            {
                formatData.BeginIE(@"ue-positioning-GPS-Real-timeIntegrity", IeBadSatList.GetValueText(ie.Optionalue_positioning_GPS_Real_timeIntegrity));
                ie.Optionalue_positioning_GPS_Real_timeIntegrity.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalv4b0NonCriticalExtensions != null)
            {
                formatData.BeginIE(@"sysInfoType15-v4b0ext", IeSysInfoType15_v4b0ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.sysInfoType15_v4b0ext));
                ie.Optionalv4b0NonCriticalExtensions.sysInfoType15_v4b0ext.FormatIE(formatData, context);
                formatData.EndIE();
                if (ie.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
                {
                    formatData.BeginIE(@"sysInfoType15-v770ext", IeSysInfoType15_v770ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType15_v770ext));
                    ie.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.sysInfoType15_v770ext.FormatIE(formatData, context);
                    formatData.EndIE();
                    if (ie.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
                    {
                        formatData.BeginIE(@"sysInfoType15-va40ext", IeSysInfoType15_va40ext_IEs.GetValueText(ie.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.sysInfoType15_va40ext));
                        ie.Optionalv4b0NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.sysInfoType15_va40ext.FormatIE(formatData, context);
                        formatData.EndIE();
                    }
                }
            }
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15 ie)
        {
            return String.Empty;
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15 ie)
        {
            return @"SysInfoType15";
        }

        #endregion
    }
}
