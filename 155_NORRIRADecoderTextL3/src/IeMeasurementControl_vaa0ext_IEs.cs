namespace NORRIRA.Decoder.Text.L3 {
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControl_vaa0ext_IEs {
        
        /// <summary>
        /// Format an IE into text.
        /// </summary>
        /// <param name="ie">The IE information.</param>
        /// <param name="formatData">The IE formatting data.</param>
        /// <param name="context">The decoding context of the IE to be formatted.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_vaa0ext_IEs ie, FormatData formatData, TextDecoderContext context) {
            if ((ie.OptionalperiodicalReportingCriteriaOnSecULFreq != null)) {
                formatData.BeginIE("periodicalReportingCriteriaOnSecULFreq", IePeriodicalWithReportingCellStatusOnSecULFreq.GetValueText(ie.OptionalperiodicalReportingCriteriaOnSecULFreq));
                IePeriodicalWithReportingCellStatusOnSecULFreq.FormatIE(ie.OptionalperiodicalReportingCriteriaOnSecULFreq, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Get the IE value in text format.
        /// </summary>
        /// <param name="ie">The IE information.</param>
        /// <returns>The value in text format.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_vaa0ext_IEs ie) {
            return string.Empty;
        }
        
        /// <summary>
        /// Return IE name.
        /// </summary>
        /// <param name="ie">The IE information.</param>
        /// <returns>The name of the IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_vaa0ext_IEs ie) {
            return "MeasurementControl_vaa0ext_IEs";
        }
    }
}
