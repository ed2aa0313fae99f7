namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    #endregion

    /// <summary>
    /// Class providing three extension methods for the IeTCRI_SetTvpPacking class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCRI_SetTvpPacking
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the IeTCRI_SetTvpPacking
        /// class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type
        /// parameter.</param>
        public static void FormatIE(this Messages.BraneNia.IeTCRI_SetTvpPacking ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("packingMode", (ie.packingMode));
            formatData.AddField("bufferSize", (ie.bufferSize));
            formatData.AddField("timeout", (ie.timeout));
            formatData.AddField("maxSize", (ie.maxSize));
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the IeTCRI_SetTvpPacking
        /// class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeTCRI_SetTvpPacking ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the IeTCRI_SetTvpPacking
        /// class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeTCRI_SetTvpPacking ie)
        {
            return "TCRI_SetPacking";
        }
    }
}
