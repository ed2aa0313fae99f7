namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// IeSI10_FurtherCellInfo
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI10_FurtherCellInfo
    {
        /// <summary>
        /// Format IE 
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <param name="formatData">format output string</param>
        /// <param name="context">context object contains settings and att at hand</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeSI10_FurtherCellInfo ie,
            FormatData formatData, 
            TextDecoderContext context)
        {
            #region Body source code
            if(ie.OptionallaDifferent != null)
            {
                formatData.BeginIE(IeSI10_LaDifferent.GetName(ie.OptionallaDifferent), IeSI10_LaDifferent.GetValueText(ie.OptionallaDifferent));
                IeSI10_LaDifferent.FormatIE(ie.OptionallaDifferent, formatData, context);
                formatData.EndIE();
            }
   
            formatData.AddField(
                fieldName: "ms_txpwr_max_cch",
                value: (object)ie.ms_txpwr_max_cch);
   
            formatData.AddField(
                fieldName: "rxlev_access_min",
                value: (object)ie.rxlev_access_min);
   
            formatData.AddField(
                fieldName: "cell_reselect_offset",
                value: (object)ie.cell_reselect_offset);
   
            formatData.AddField(
                fieldName: "temporary_offset",
                value: (object)ie.temporary_offset);
   
            formatData.AddField(
                fieldName: "penalty_time",
                value: (object)ie.penalty_time);
            #endregion
        }
        /// <summary>
        /// Get Value as text
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>pure value text, returns empty sting if do not want to display</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI10_FurtherCellInfo ie)
        {
            #region Body source code

            return string.Empty;

            #endregion
        }
        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie">IE structure</param>
        /// <returns>name</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI10_FurtherCellInfo ie)
        {
            #region Body source code

            return "SI10_FurtherCellInfo";

            #endregion
        }

    }
}
