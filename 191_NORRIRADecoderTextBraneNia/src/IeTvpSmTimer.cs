namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    #endregion

    /// <summary>
    /// Class providing three extension methods for the IeTvpSmTimer class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpSmTimer
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the IeTvpSmTimer class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type parameter.</param>
        public static void FormatIE(this Messages.BraneNia.IeTvpSmTimer ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NSAPI", ie.NSAPI);
            formatData.AddField("Timer", string.Format("{0}", 3300 + ie.Timer));
            formatData.AddField(
                "EventId", string.Format("{0}-{1}", ie.EventId, Tables.MMTimerEventTypeTable.Lookup(ie.EventId)));
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the IeTvpSmTimer class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeTvpSmTimer ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the IeTvpSmTimer class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeTvpSmTimer ie)
        {
            return "Timer";
        }
    }
}
