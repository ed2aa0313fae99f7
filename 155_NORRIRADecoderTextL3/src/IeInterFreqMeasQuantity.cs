namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IeInterFreqMeasQuantity
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeInterFreqMeasQuantity
    {
        /// <summary>
        /// Format a message 'InterFreqMeasQuantity' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasQuantity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string choice;
            if (ie._choice_2 == 0)
            {
                choice = "intraFreqReportingCriteria";
            }
            else if (ie._choice_2 == 1)
            {
                choice = "interFreqReportingCriteria";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }

            formatData.AddField("reportingCriteria", choice);
            if (ie.OptionalintraFreqReportingCriteriaintraFreqMeasQuantity != null)
            {
                formatData.BeginIE("intraFreqMeasQuantity", IeIntraFreqMeasQuantity.GetValueText(ie.OptionalintraFreqReportingCriteriaintraFreqMeasQuantity));
                IeIntraFreqMeasQuantity.FormatIE(ie.OptionalintraFreqReportingCriteriaintraFreqMeasQuantity, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalinterFreqReportingCriteria != default(NORRIRA.Decoder.Messages.L3.IeInterFreqMeasQuantity.TaginterFreqReportingCriteria))
            {
                string lookup;
                if (ie.OptionalinterFreqReportingCriteria.OptionalfilterCoefficient != default(NORRIRA.Decoder.Messages.L3.FilterCoefficient?))
                {
                    lookup = string.Empty;
                    lookup = string.Format("{0}", FilterCoefficientTable.Lookup(ie.OptionalinterFreqReportingCriteria.OptionalfilterCoefficient.Value));
                    formatData.AddField("filterCoefficient", lookup);
                }

                string choice_4;
                if (ie.OptionalinterFreqReportingCriteria._choice_4 == 0)
                {
                    choice_4 = "fdd";
                }
                else if (ie.OptionalinterFreqReportingCriteria._choice_4 == 1)
                {
                    choice_4 = "tdd";
                }
                else
                {
                    choice_4 = "ERROR Unknown choice";
                }

                formatData.AddField("modeSpecificInfo", choice_4);
                if (ie.OptionalinterFreqReportingCriteria.OptionalfddfreqQualityEstimateQuantity_FDD != default(NORRIRA.Decoder.Messages.L3.FreqQualityEstimateQuantity_FDD?))
                {
                    lookup = string.Empty;
                    lookup = string.Format("{0}", FreqQualityEstimateQuantity_FDDTable.Lookup(ie.OptionalinterFreqReportingCriteria.OptionalfddfreqQualityEstimateQuantity_FDD.Value));
                    formatData.AddField("freqQualityEstimateQuantity-FDD", lookup);
                }

                if (ie.OptionalinterFreqReportingCriteria.OptionaltddfreqQualityEstimateQuantity_TDD != default(NORRIRA.Decoder.Messages.L3.FreqQualityEstimateQuantity_TDD?))
                {
                    lookup = string.Empty;
                    lookup = string.Format("{0}", FreqQualityEstimateQuantity_TDDTable.Lookup(ie.OptionalinterFreqReportingCriteria.OptionaltddfreqQualityEstimateQuantity_TDD.Value));
                    formatData.AddField("freqQualityEstimateQuantity-TDD", lookup);
                }
            }

        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasQuantity ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasQuantity ie)
        {
            return "InterFreqMeasQuantity";
        }
    }
}
