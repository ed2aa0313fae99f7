namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;

    #endregion

    /// <summary>
    /// Class providing three extension methods for the IeTVP_P_TmsiSignature2 class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTVP_P_TmsiSignature2
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the IeTVP_P_TmsiSignature2
        /// class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type
        /// parameter.</param>
        public static void FormatIE(this Messages.BraneNia.IeTVP_P_TmsiSignature2 ie, FormatData formatData, TextDecoderContext context)
        {
            var s1 = string.Empty;
            switch (ie.Value == uint.MaxValue)
            {
                case true:
                    {
                        s1 = "Invalid";
                        break;
                    }

                default:
                    {
                        s1 = string.Format("{0} ({0:X8}h)", ie.Value, ie.Value);
                        break;
                    }
            }

            formatData.AddField("Value", s1);
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the IeTVP_P_TmsiSignature2
        /// class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeTVP_P_TmsiSignature2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the
        /// IeTVP_P_TmsiSignature2 class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeTVP_P_TmsiSignature2 ie)
        {
            return "TmsiSignature";
        }
    }
}
