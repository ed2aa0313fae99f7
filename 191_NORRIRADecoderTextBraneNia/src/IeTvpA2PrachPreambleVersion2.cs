using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{

    /// <summary>
    /// Implements text decoding for the A2 PRACH Preamble Version 2 IE.
    /// If no external formatter is specified then the default formatter will be used.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpA2PrachPreambleVersion2
    {
        /// <summary>
        /// This is macro which formats the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <param name="formatData">The format data of the message.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion2 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Signature", ie.Signature);
            formatData.AddField(@"Scrambling Code", ie.ScramblingCode);
            formatData.AddField(@"Transmission Counter", ie.TransmissionCounter);
            formatData.AddField(@"Max Nr Preamble Retransmissions", ie.MaxNumberOfPreambleRetransmissions);
            formatData.AddField(@"Transmission Timestamp (SFN)", ie.SFN);
            formatData.AddField(@"Transmission Timestamp (Access Slot)", ie.AccessSlot);
        }

        /// <summary>
        /// This is macro which returns ie value from the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Ie value string.</returns>
        public static string GetValueText(this Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This is macro which returns name of the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Message name.</returns>
        public static string GetName(this Decoder.Messages.BraneNia.IeTvpA2PrachPreambleVersion2 ie)
        {
            return @"A2 PRACH Preamble Version 2";
        }
    }
}
