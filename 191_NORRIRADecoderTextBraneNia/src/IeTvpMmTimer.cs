namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    #endregion

    /// <summary>
    /// Class providing three extension methods for the IeTvpMmTimer class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpMmTimer
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the IeTvpMmTimer class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type parameter.</param>
        public static void FormatIE(this Messages.BraneNia.IeTvpMmTimer ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timer", string.Format("{0}", 3200 + ie.Timer));
            formatData.AddField(
                "EventId", string.Format("{0}-{1}", ie.EventId, Tables.MMTimerEventTypeTable.Lookup(ie.EventId)));
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the IeTvpMmTimer class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeTvpMmTimer ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the IeTvpMmTimer class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeTvpMmTimer ie)
        {
            return "Timer";
        }
    }
}
