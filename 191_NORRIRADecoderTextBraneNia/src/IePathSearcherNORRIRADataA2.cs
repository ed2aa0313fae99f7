using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Implements text decoding for the Path Searcher NORRIRA Data A2 IE.
    /// If no external formatter is specified then the default formatter will be used.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePathSearcherNORRIRADataA2
    {
        /// <summary>
        /// This is macro which formats the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <param name="formatData">The format data of the message.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this Decoder.Messages.BraneNia.IePathSearcherNORRIRADataA2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"UARFCN", ie.UARFCN);
            formatData.AddField(@"Primary Scrambling Code", ie.PrimaryScramblingCode);
            formatData.AddField(@"PathType", string.Format(@"({0}){1}", ie.PathType, TvpPathTypeTable.Lookup(ie.PathType)));
            formatData.BeginIE(@"RSSI", IeTvpFloatLittleEndian_IEEE754_dBm.GetValueText(ie.RSSI));
            IeTvpFloatLittleEndian_IEEE754_dBm.FormatIE(ie.RSSI, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(@"RSCP", IeTvpFloatLittleEndian_IEEE754_dBm.GetValueText(ie.RSCP));
            IeTvpFloatLittleEndian_IEEE754_dBm.FormatIE(ie.RSCP, formatData, context);
            formatData.EndIE();
            formatData.AddField(@"Tx Diversity", string.Format(@"({0}){1}", ie.TXdiversity, TvpTXdiversityTypeTable.Lookup(ie.TXdiversity)));
            string text = string.Empty;
            if (ie.PathInformation != null)
            {
            formatData.BeginArray(@"Path information(max 10)", string.Empty);
            foreach (Decoder.Messages.BraneNia.IePathSearcherNORRIRADataA2Item arrayItem in ie.PathInformation)
            {
            formatData.BeginArrayItem(text);
            IePathSearcherNORRIRADataA2Item.FormatIE(arrayItem, formatData, context);
            formatData.EndArrayItem();
            }
            formatData.EndArray();
            }
        }

        /// <summary>
        /// This is macro which returns ie value from the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Ie value string.</returns>
        public static string GetValueText(this Decoder.Messages.BraneNia.IePathSearcherNORRIRADataA2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This is macro which returns name of the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Message name.</returns>
        public static string GetName(this Decoder.Messages.BraneNia.IePathSearcherNORRIRADataA2 ie)
        {
            return @"Path Searcher NORRIRA Data A2";
        }
    }
}
