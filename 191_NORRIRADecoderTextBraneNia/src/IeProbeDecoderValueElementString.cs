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
    /// Class providing three extension methods for the IeProbeDecoderValueElementString class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProbeDecoderValueElementString
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the
        /// IeProbeDecoderValueElementString class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type
        /// parameter.</param>
        public static void FormatIE(
            this Messages.BraneNia.IeProbeDecoderValueElementString ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb0 = new StringBuilder();
            if (ie.VEName != null)
            {
                foreach (var b1 in ie.VEName)
                {
                    sb0.Append(string.Format("{0}", b1));
                }
            }

            var v0 = sb0.ToString();
            if (ie.VEName != null)
            {
                formatData.BeginArray("VEName", v0);
                formatData.EndArray();
            }

            formatData.AddField("Index", ie.Index);
            StringBuilder sb3 = new StringBuilder();
            if (ie.VENameString != null)
            {
                foreach (var e2 in ie.VENameString)
                {
                    sb3.Append(string.Format("{0}", e2.String1));
                }
            }

            var v3 = sb3.ToString();
            var s4 = string.Empty;
            if (ie.VENameString != null)
            {
                formatData.BeginArray("VENameString", v3);
                foreach (var e3 in ie.VENameString)
                {
                    formatData.BeginArrayItem(s4);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the
        /// IeProbeDecoderValueElementString class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeProbeDecoderValueElementString ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the
        /// IeProbeDecoderValueElementString class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeProbeDecoderValueElementString ie)
        {
            return "ProbeDecoderValueElementStringArray";
        }
    }
}
