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
    /// Class providing three extension methods for the IeSmState class; FormatIE,
    ///  GetValueText and GetName, which provides the IE name. 
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSmState
    {
        /// <summary>
        /// FormatIE extension method.
        /// </summary>
        /// <param name="ie">FormatIE extension method extends the IeSmState class.</param>
        /// <param name="formatData">FormatIE takes a FormatData type parameter.</param>
        /// <param name="context">FormatIE takes a TextDecoderContext type parameter.</param>
        public static void FormatIE(this Messages.BraneNia.IeSmState ie, FormatData formatData, TextDecoderContext context)
        {
            string s = string.Empty;
            s = string.Format("{0}", Tables.TvpSmStateTable.Lookup(ie.SmState));

            formatData.AddField("SM_State", s);
        }

        /// <summary>
        /// GetValueText extension method.
        /// </summary>
        /// <param name="ie">GetValueText extension method extends the IeSmState class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetValueText(this Messages.BraneNia.IeSmState ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// GetName extension method.
        /// </summary>
        /// <param name="ie">GetName extension method extends the IeSmState class.</param>
        /// <returns>The return value is of type string.</returns>
        public static string GetName(this Messages.BraneNia.IeSmState ie)
        {
            return "SM_State";
        }

        // The name of the IE's identifier byte, which the SM status report labels by its IE (written from its caller).
        public static string GetName(byte iei)
        {
            return "SM_State";
        }
    }
}
