namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    #endregion

    /// <summary>
    /// Class providing three extension methods for the IeTvpGMMTimers class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpGMMTimers
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the IeTvpGMMTimers class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type parameter.</param>
        public static void FormatIE(this Messages.BraneNia.IeTvpGMMTimers ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("T3302_StartValue", ie.T3302StartValue);
            formatData.AddField(
                "T3312_StartValueUnit",
                string.Format("{0}-{1}", ie.T3312StartValueUnit, Tables.StartValueUnitTypeTable.Lookup(ie.T3312StartValueUnit)));
            formatData.AddField("T3312_StartValue", ie.T3312StartValue);
            formatData.AddField(
                "T3314_StartValueUnit",
                string.Format("{0}-{1}", ie.T3314StartValueUnit, Tables.StartValueUnitTypeTable.Lookup(ie.T3314StartValueUnit)));
            formatData.AddField("T3314_StartValue", ie.T3314StartValue);
            formatData.AddField("T3312_StartTimestamp", ie.T3312StartTimestamp);
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the IeTvpGMMTimers class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeTvpGMMTimers ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the IeTvpGMMTimers class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeTvpGMMTimers ie)
        {
            return "GMM_Timers";
        }
    }
}
