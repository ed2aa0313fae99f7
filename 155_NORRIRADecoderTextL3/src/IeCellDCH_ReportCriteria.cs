namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellDCH_ReportCriteria
    {
        /// <summary>
        /// Adds IeCellDCH_ReportCriteria fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Measurement reporting criteria for a cell with non-used frequency.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.17.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellDCH_ReportCriteria ie, FormatData formatData, TextDecoderContext context)
        {
            string displayString = string.Empty;
            if (ie._choice_2 == 0)
            {
                displayString = "intraFreqReportingCriteria";
            }
            else if (ie._choice_2 == 1)
            {
                displayString = "periodicalReportingCriteria";
            }
            else
            {
                displayString = "ERROR Unknown choice";
            }
            formatData.AddField("CellDCH-ReportCriteria", displayString);

            if (ie.OptionalintraFreqReportingCriteria != null)
            {
				formatData.BeginIE("intraFreqReportingCriteria", IeIntraFreqReportingCriteria.GetValueText(ie.OptionalintraFreqReportingCriteria));
					IeIntraFreqReportingCriteria.FormatIE(ie.OptionalintraFreqReportingCriteria, formatData, context);
				formatData.EndIE();
			}
            if (ie.OptionalperiodicalReportingCriteria != null)
            {
				formatData.BeginIE("periodicalReportingCriteria", IePeriodicalReportingCriteria.GetValueText(ie.OptionalperiodicalReportingCriteria));
					IePeriodicalReportingCriteria.FormatIE(ie.OptionalperiodicalReportingCriteria, formatData, context);
				formatData.EndIE();
			}
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Measurement reporting criteria for a cell with non-used frequency.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.17.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellDCH_ReportCriteria ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeCellDCH_ReportCriteria name.
        /// </summary>
        /// <param name="ie">Measurement reporting criteria for a cell with non-used frequency.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.7.17.</param>
        /// <returns>Decoded IeCellDCH_ReportCriteria name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellDCH_ReportCriteria ie)
        {
            return "CellDCH_ReportCriteria";
        }
    }
}
