using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeMeasurement_Feedback_Info
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurement_Feedback_Info
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeMeasurement_Feedback_Info instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurement_Feedback_Info ie, FormatData formatData, TextDecoderContext context)
        { 
            string temp = string.Empty;
            if (ie._choice_2 == 0)
            {
                temp = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                temp = "tdd";
            }
            else
            {
                temp = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", temp);
            if (!(ie.Optionalfdd == null))
            {
                formatData.BeginIE("measurementPowerOffset", IeMeasurementPowerOffset.GetValueText(ie.Optionalfdd.measurementPowerOffset));
                IeMeasurementPowerOffset.FormatIE(ie.Optionalfdd.measurementPowerOffset, formatData, context);
                formatData.EndIE();
                {
                     
                    temp = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.Feedback_cycleTable.Lookup(ie.Optionalfdd.feedback_cycle));
                    formatData.AddField("feedback-cycle", temp);
                }
                formatData.BeginIE("cqi-RepetitionFactor", IeCQI_RepetitionFactor.GetValueText(ie.Optionalfdd.cqi_RepetitionFactor));
                IeCQI_RepetitionFactor.FormatIE(ie.Optionalfdd.cqi_RepetitionFactor, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("deltaCQI", IeDeltaCQI.GetValueText(ie.Optionalfdd.deltaCQI));
                IeDeltaCQI.FormatIE(ie.Optionalfdd.deltaCQI, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeMeasurement_Feedback_Info instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurement_Feedback_Info ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeMeasurement_Feedback_Info instance</param>
        /// <returns>"Measurement_Feedback_Info"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurement_Feedback_Info ie)
        {
            return "Measurement_Feedback_Info";
        }
    } 
} // namespace
