using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeTrafficVolumeReportCriteriaSysInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrafficVolumeReportCriteriaSysInfo
    {
        /// <summary>
        /// Format and add content to the specified FormatData object
        /// </summary>
        /// <param name="ie">IeTrafficVolumeReportCriteriaSysInfo instance</param>
        /// <param name="formatData">FormatData for decode text</param>
        /// <param name="context">The context for text decoder</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeReportCriteriaSysInfo ie, FormatData formatData, TextDecoderContext context)
        { 
            string temp = string.Empty;
            if (ie._choice_2 == 0)
            {
                temp = "trafficVolumeReportingCriteria";
            }
            else if (ie._choice_2 == 1)
            {
                temp = "periodicalReportingCriteria";
            }
            else
            {
                temp = "ERROR Unknown choice";
            }
            formatData.AddField("TrafficVolumeReportCriteriaSysInfo", temp);
            if (!(ie.OptionaltrafficVolumeReportingCriteria == null))
            {
                formatData.BeginIE("trafficVolumeReportingCriteria", IeTrafficVolumeReportingCriteria.GetValueText(ie.OptionaltrafficVolumeReportingCriteria));
                IeTrafficVolumeReportingCriteria.FormatIE(ie.OptionaltrafficVolumeReportingCriteria, formatData, context);
                formatData.EndIE();
            }
            if (!(ie.OptionalperiodicalReportingCriteria == null))
            {
                formatData.BeginIE("periodicalReportingCriteria", IePeriodicalReportingCriteria.GetValueText(ie.OptionalperiodicalReportingCriteria));
                IePeriodicalReportingCriteria.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get string of ie presention in formatData, usually used in ie choice presention
        /// </summary>
        /// <param name="ie">IeTrafficVolumeReportCriteriaSysInfo instance</param>
        /// <returns>String for IE</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeReportCriteriaSysInfo ie)
        {
            string text = string.Empty;
            return text;
        }

        /// <summary>
        /// Get text name of the ie
        /// </summary>
        /// <param name="ie">IeTrafficVolumeReportCriteriaSysInfo instance</param>
        /// <returns>"TrafficVolumeReportCriteriaSysInfo"</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTrafficVolumeReportCriteriaSysInfo ie)
        {
            return "TrafficVolumeReportCriteriaSysInfo";
        }
    } 
} // namespace
