namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.SharedUtility;

    #endregion

    /// <summary>
    /// Class providing three extension methods for the IeProbeDecoderEventName class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderEventName
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the IeProbeDecoderEventName
        /// class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type
        /// parameter.</param>
        public static void FormatIE(this Messages.BraneNia.IeProbeDecoderEventName ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.BeginIE("ModuleName", IeLength8AsciiString_8bit.GetValueText(ie.ModuleName));
            IeLength8AsciiString_8bit.FormatIE(ie.ModuleName, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("EventName", IeLength8AsciiString_8bit.GetValueText(ie.EventName));
            IeLength8AsciiString_8bit.FormatIE(ie.EventName, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the IeProbeDecoderEventName
        /// class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeProbeDecoderEventName ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the IeProbeDecoderEventName
        /// class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeProbeDecoderEventName ie)
        {
            return "ProbeDecoderEventName";
        }
    }
}
