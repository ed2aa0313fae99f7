namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Namespace Imports

    using System;
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpA2RSSIScan_List
    {
        #region Information Element Formatting

        /// <summary>
        /// Formats an information element stored in an information field.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance.</param>
        /// <param name="context">An <see cref="TextDecoderContext"/> instance.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpA2RSSIScan_List ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"UARFCN", ie.Uarfcn);
            formatData.BeginIE(@"RSSI", IeTvpFloatLittleEndian_IEEE754.GetValueText(ie.RSSI));
            IeTvpFloatLittleEndian_IEEE754.FormatIE(ie.RSSI, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Gets the value of an information element in a formatted string.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <returns>Value of an information element in a formatted string</returns>>
        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpA2RSSIScan_List ie)
        {
            return String.Empty;
        }

        /// <summary>
        /// Gets the information element name.
        /// </summary>
        /// <param name="ie">IE reference.</param>
        /// <returns>Information element name.</returns>
        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpA2RSSIScan_List ie)
        {
            return @"A2 RSSI Scan List";
        }

        #endregion
    }
}
