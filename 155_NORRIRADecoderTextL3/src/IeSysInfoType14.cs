/////////////////////////////////////////////////////////////////////////////////////////////////
// Filename:       IeSysInfoType14.cs
//
// Creation Date:   2012-01-27
//
// Description:     Class for formatting RadioBearerReconfiguration IE SysInfoType14 on text format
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
    /// <summary>Formatting RadioBearerReconfiguration IE SysInfoType14</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType14
    {
        #region Methods

        /// <summary>Append IE information to format data.</summary>
        /// <param name="ie">IE that should be formatted.</param>
        /// <param name="formatData">Format data where IE information should be appended.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType14 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(@"individualTS-InterferenceList", IeIndividualTS_InterferenceList.GetValueText(ie.individualTS_InterferenceList));
            ie.individualTS_InterferenceList.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalexpirationTimeFactor != null)
            {
                formatData.BeginIE(@"expirationTimeFactor", IeExpirationTimeFactor.GetValueText(ie.OptionalexpirationTimeFactor));
                ie.OptionalexpirationTimeFactor.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType14 ie)
        {
            return String.Empty;
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType14 ie)
        {
            return @"SysInfoType14";
        }

        #endregion
    }
}
