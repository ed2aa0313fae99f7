namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using Decoder = NORRIRA.Decoder;


    /// <summary>
    /// Add Frequency List
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAddFrequencyListStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAddFrequencyListStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("START_FREQUENCY", ie.START_FREQUENCY);
            formatData.BeginIE(IeGsmBsic_6bit.GetName(ie.bsic), IeGsmBsic_6bit.GetValueText(ie.bsic));
            ie.bsic.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionalADDED_FREQ != null)
            {
                formatData.BeginIE(IeCellSelectionStruct_11_2_4.GetName(ie.OptionalADDED_FREQ.cellSelectionParams), IeCellSelectionStruct_11_2_4.GetValueText(ie.OptionalADDED_FREQ.cellSelectionParams));
                ie.OptionalADDED_FREQ.cellSelectionParams.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.AddField("NR_OF_FREQUENCIES", ie.OptionalADDED_FREQ.NR_OF_FREQUENCIES);
                formatData.AddField("FREQ_DIFF_LENGTH", ie.OptionalADDED_FREQ.FREQ_DIFF_LENGTH);
                string freqsLabel = string.Empty;
                if (ie.OptionalADDED_FREQ.freqs != null)
                {
                    formatData.BeginArray("Frequency List", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeAddFrequencyListStruct.TagADDED_FREQ.freqsElement freqsItem in ie.OptionalADDED_FREQ.freqs)
                    {
                        formatData.BeginArrayItem(freqsLabel);
                        if (freqsItem.OptionalCcoFrequencyDiff != null)
                        {
                            formatData.BeginIE(Decoder.Text.SharedUtility.IeVariableBitField.GetName(freqsItem.OptionalCcoFrequencyDiff), Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(freqsItem.OptionalCcoFrequencyDiff));
                            freqsItem.OptionalCcoFrequencyDiff.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                        if (freqsItem.OptionalPmoFrequencyDiff != null)
                        {
                            formatData.BeginIE(Decoder.Text.SharedUtility.IeVariableBitField.GetName(freqsItem.OptionalPmoFrequencyDiff), Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(freqsItem.OptionalPmoFrequencyDiff));
                            freqsItem.OptionalPmoFrequencyDiff.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                        formatData.BeginIE(IeGsmBsic_6bit.GetName(freqsItem.bsic), IeGsmBsic_6bit.GetValueText(freqsItem.bsic));
                        freqsItem.bsic.FormatIE(formatData, context);
                        formatData.EndIE();
                        if (freqsItem.OptionalcellSelectionStruct != null)
                        {
                            formatData.BeginIE(IeCellSelectionStruct_11_2_4.GetName(freqsItem.OptionalcellSelectionStruct), IeCellSelectionStruct_11_2_4.GetValueText(freqsItem.OptionalcellSelectionStruct));
                            freqsItem.OptionalcellSelectionStruct.FormatIE(formatData, context);
                            formatData.EndIE();
                        }

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAddFrequencyListStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAddFrequencyListStruct ie)
        {
            return "Add Frequency List";
        }
    }
}
