namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    #endregion

    /// <summary>
    /// Class providing three extension methods for the IeMontyServiceType class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMontyServiceType
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the IeMontyServiceType
        /// class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type
        /// parameter.</param>
        public static void FormatIE(this Messages.BraneNia.IeMontyServiceType ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ServiceType", ie.ServiceType);
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the IeMontyServiceType
        /// class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeMontyServiceType ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the IeMontyServiceType
        /// class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeMontyServiceType ie)
        {
            return "Service type";
        }
    }
}
