namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;

    #region Formatting
    /// <summary>
    /// IeQualcommLteServingCellMeasurementsAndEvaluationVersion3
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteServingCellMeasurementsAndEvaluationVersion3
    {
        /// <summary>
        /// Format IeQualcommLteServingCellMeasurementsAndEvaluationVersion3
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("MeasuredRsrp_dBm", string.Format("{0} dBm", ie.MeasuredRsrp_dBm));
            formatData.AddField("AverageRsrp_dBm", string.Format("{0} dBm", ie.AverageRsrp_dBm));
            formatData.AddField("MeasuredRsrq_dB", string.Format("{0} dB", ie.MeasuredRsrq_dB));
            formatData.AddField("AverageRsrq_dB", string.Format("{0} dB", ie.AverageRsrq_dB));
            formatData.AddField("MeasuredRssi_dBm", string.Format("{0} dBm", ie.MeasuredRssi_dBm));
            formatData.AddField("Q-RxlevMin", string.Format("{0} - 140 = {1} dB", ie.Q_RxlevMin, -140 + ie.Q_RxlevMin * 2));
            if(ie.P_Max != 64)
            {
                formatData.AddField("P-Max", string.Format("{0} - 30 = {1} dBm", ie.P_Max, -30 + ie.P_Max));
            }
            else
            {
                formatData.AddField("P-Max", "Infinity");
            }
            if(ie.MaxUeTxPower != 64)
            {
                formatData.AddField("", string.Format("{0} - 30 = {1} dBm", ie.MaxUeTxPower, -30 + ie.MaxUeTxPower));
            }
            else
            {
                formatData.AddField("", "Infinity");
            }
            formatData.AddField("Srxlev", string.Format("{0} - 30 = {1} dB", ie.Srxlev, -30 + ie.Srxlev));
            formatData.AddField("NumConsecutiveDrxCyclesOfNonzeroS", ie.NumConsecutiveDrxCyclesOfNonzeroS);
            if(ie.S_IntraSearch != 32)
            {
                formatData.AddField("S_IntraSearch", string.Format("{0}, Value in dB = {1}", ie.S_IntraSearch, 2 * ie.S_IntraSearch));
            }
            else
            {
                formatData.AddField("S_IntraSearch", "Not applicable");
            }
            if(ie.S_NonIntraSearch != 32)
            {
                formatData.AddField("S_NonIntraSearch", string.Format("{0}, Value in dB = {1}", ie.S_NonIntraSearch, 2 * ie.S_NonIntraSearch));
            }
            else
            {
                formatData.AddField("S_NonIntraSearch", "Not applicable");
            }
            formatData.AddField("MeasurementRulesUpdated", string.Format("{0} = {1}", ie.MeasurementRulesUpdated, Tables.Q_TrueFalseTable.Lookup(ie.MeasurementRulesUpdated)));
            if(ie.MeasurementRules != 0)
            {
                formatData.BeginBitmaskTable(ie.MeasurementRules, "MeasurementRules", string.Empty);
                for(int i = 3; i >= 0; i--)
                {
                    formatData.AddComment(BitMaskTables.MeasurementRulesBitmaskBitMaskTable.Lookup(i, ie.MeasurementRules));
                }
                formatData.EndBitmaskTable();
            }
            else
            {
                formatData.BeginBitmaskTable(ie.MeasurementRules, "MeasurementRules", BitMaskTables.MeasurementRulesBitmaskBitMaskTable.Lookup(0, ie.MeasurementRules));
                formatData.EndBitmaskTable();
            }
            if(ie.OptionalRel9 != null)
            {
                if(ie.OptionalRel9.QqualMin != 33)
                {
                    formatData.AddField("QqualMin", string.Format("{0} - 34 = {1} dB", ie.OptionalRel9.QqualMin, ie.OptionalRel9.QqualMin - 34));
                }
                else
                {
                    formatData.AddField("QqualMin", "Not Present");
                }
                formatData.AddField("Squal", string.Format("{0} - 35 = {1} dB", ie.OptionalRel9.Squal, ie.OptionalRel9.Squal - 35));
                if(ie.OptionalRel9.S_IntraSearchQ != 32)
                {
                    formatData.AddField("S_IntraSearchQ", string.Format("{0}, Not applicable", ie.OptionalRel9.S_IntraSearchQ));
                }
                else
                {
                    formatData.AddField("S_IntraSearchQ", "Not applicable");
                }
                if(ie.OptionalRel9.S_NonIntraSearchQ != 32)
                {
                    formatData.AddField("S_NonIntraSearchQ", string.Format("{0}, Not applicable", ie.OptionalRel9.S_NonIntraSearchQ));
                }
                else
                {
                    formatData.AddField("S_NonIntraSearchQ", "Not applicable");
                }
            }
        }

        /// <summary>
        /// Return the value text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteServingCellMeasurementsAndEvaluationVersion3 ie)
        {
            return "SrvCell Measurements And Evaluation";
        }
    }
    #endregion
}
