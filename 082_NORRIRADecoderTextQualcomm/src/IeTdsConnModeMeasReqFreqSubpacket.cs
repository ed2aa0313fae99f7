using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm {
    /// <summary>
    /// Provides support for consistent text formatting of <see cref="IeTdsConnModeMeasReqFreqSubpacket"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTdsConnModeMeasReqFreqSubpacket
    {

        /// <summary>
        /// Prints an IE of type <see cref="IeTdsConnModeMeasReqFreqSubpacket"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeTdsConnModeMeasReqFreqSubpacket"/>.</param>
        /// <param name="formatData">Collection that contains the data to be printed.</param>
        /// <param name="context">Context used when building the text strings.</param>
        public static void FormatIE(this Messages.Qualcomm.IeTdsConnModeMeasReqFreqSubpacket ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {

            if (ie.OptionalVersion1 != null)
            {
                formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameNumFreqs, ie.OptionalVersion1.NumFreqs);

                string arrayItemHeader = string.Empty;

                if (ie.OptionalVersion1.FreqInfo != null)
                {
                    formatData.BeginArray(NORRIRA.Decoder.Messages.Text.TextMessages.ArrayNameFreqInfo, string.Empty);

                    foreach (var freqInfo in ie.OptionalVersion1.FreqInfo)
                    {
                        formatData.BeginArrayItem(arrayItemHeader);
                        formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameUarfcn, freqInfo.Uarfcn);
                        formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameLastAcqSate, freqInfo.LastAcqState);
                        formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameLastLnaState, freqInfo.LastLnaState);
                        formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameTs0Position, freqInfo.Ts0Position);
                        formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameNumTdsCells, freqInfo.NumTdsCells);
                        formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameJdsCells, freqInfo.JdsCells);

                        var reservedArrayItemHeader = string.Empty;

                        if (freqInfo.JdsCellInfo != null)
                        {
                            formatData.BeginArray(NORRIRA.Decoder.Messages.Text.TextMessages.ArrayNameJdsCellInfo, string.Empty);

                            foreach (var cellInfo in freqInfo.JdsCellInfo)
                            {
                                formatData.BeginArrayItem(reservedArrayItemHeader);
                                formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNamecpId, cellInfo.Cpid);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            if (ie.OptionalUnknownVersion != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameUnknownVersion, Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalUnknownVersion));
                Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalUnknownVersion, formatData, context);
                formatData.EndIE();
            }
        }


        /// <summary>
        /// Gets the value of an IE of type <see cref="IeTdsConnModeMeasReqFreqSubpacket"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeTdsConnModeMeasReqFreqSubpacket"/>.</param>
        /// <returns>String representing the value of the specified IE.</returns>
        public static string GetValueText(this Messages.Qualcomm.IeTdsConnModeMeasReqFreqSubpacket ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of an IE of type <see cref="IeTdsConnModeMeasReqFreqSubpacket"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeTdsConnModeMeasReqFreqSubpacket"/>.</param>
        /// <returns>String representing the name of the specified IE.</returns>
        public static string GetName(this Messages.Qualcomm.IeTdsConnModeMeasReqFreqSubpacket ie)
        {
            return "Subpacket";
        }
    }
}
