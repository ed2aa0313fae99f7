/////////////////////////////////////////////////////////////////////////////////////////////////
// Filename:       IeMeasurementControl.cs
//
// Creation Date:   2012-02-03
//
// Description:     Class for formatting RadioBearerReconfiguration IE MeasurementControl on text format
//
// Document Reference: 3GPP TS 25.331 version 11.6.0 Release 11
/////////////////////////////////////////////////////////////////////////////////////////////////
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>Formatting RadioBearerReconfiguration IE  MeasurementControl</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControl_v390ext
    {
        #region Methods

        /// <summary>Append IE information to format data.</summary>
        /// <param name="ie">IE that should be formatted.</param>
        /// <param name="formatData">Format data where IE information should be appended.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v390ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_Positioning_Measurement_v390ext != null)
            {
                formatData.BeginIE(@"ue-Positioning-Measurement-v390ext", IeUE_Positioning_Measurement_v390ext.GetValueText(ie.Optionalue_Positioning_Measurement_v390ext));
                ie.Optionalue_Positioning_Measurement_v390ext.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v390ext ie)
        {
            return String.Empty;
        }

        /// <summary>Gets IE name.</summary>
        /// <returns>IE Name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v390ext ie)
        {
            return @"MeasurementControl_v390ext";
        }

        #endregion
    }
}
