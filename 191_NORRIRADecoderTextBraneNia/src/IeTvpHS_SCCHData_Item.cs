using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Implements text decoding for the HS-SCCH Data Item IE.
    /// If no external formatter is specified then the default formatter will be used.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpHS_SCCHData_Item
    {
        /// <summary>
        /// This is macro which formats the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <param name="formatData">The format data of the message.</param>
        /// <param name="context">The decoder context.</param>
        public static void FormatIE(this Decoder.Messages.BraneNia.IeTvpHS_SCCHData_Item ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"HRNTI", ie.HRNTI_BitField);
            formatData.AddField(@"HS-SCCH Code Group", ie.CodeGroupInd);
            formatData.AddField(@"Code Offset", ie.CodeOffsetInd);
            if(ie.OptionalQAM64.HasValue)
                formatData.AddField(@"Modulation", @"QAM64");
            if(ie.OptionalQAM16.HasValue)
                formatData.AddField(@"Modulation", @"QAM16");
            if(ie.OptionalQPSK.HasValue)
                formatData.AddField(@"Modulation", @"QPSK");
            formatData.AddField(@"Transport Block Size", ie.TrBlockSize);
            formatData.AddField(@"Number of HARQ processes", ie.HARQProcessNbr);
            formatData.AddField(@"Redundancy version", ie.RV);
            formatData.AddField(@"New data indicator", ie.NDI);
            formatData.AddField(@"HARQ ACKNACK CRC Failure", ie.CRCFlag);
            formatData.AddField(@"HS-SCCH_Channelization_Code", ie.HS_SCCH_Channelization_Code);
        }

        /// <summary>
        /// This is macro which returns ie value from the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Ie value string.</returns>
        public static string GetValueText(this Decoder.Messages.BraneNia.IeTvpHS_SCCHData_Item ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This is macro which returns name of the message.
        /// </summary>
        /// <param name="ie">The message.</param>
        /// <returns>Message name.</returns>
        public static string GetName(this Decoder.Messages.BraneNia.IeTvpHS_SCCHData_Item ie)
        {
            return @"HS_SCCH Data Item";
        }
    }
}
