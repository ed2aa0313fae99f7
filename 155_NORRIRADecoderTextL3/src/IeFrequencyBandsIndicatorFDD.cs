using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representing IE FrequencyBandsIndicatorFDD
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyBandsIndicatorFDD
    {
        /// <summary>
        /// Format IE FrequencyBandsIndicatorFDD
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyBandsIndicatorFDD ie, FormatData formatData, TextDecoderContext context)
        {
            string FrequencyBandsIndicatorFDDText = string.Empty;
            if (ie._choice_2 == 0)
                FrequencyBandsIndicatorFDDText = "frequencyBandsIndicator1";
            else if (ie._choice_2 == 1)
                FrequencyBandsIndicatorFDDText = "frequencyBandsIndicator2";
            else if (ie._choice_2 == 2)
                FrequencyBandsIndicatorFDDText = "frequencyBandsIndicator3";
            else
                FrequencyBandsIndicatorFDDText = "ERROR Unknown choice";
            formatData.AddField("FrequencyBandsIndicatorFDD", FrequencyBandsIndicatorFDDText);
            if (null != ie.OptionalfrequencyBandsIndicator1)
            {
                string valueText = string.Empty;
                valueText = string.Format("{0}", RadioFrequencyBandFDDTable.Lookup(ie.OptionalfrequencyBandsIndicator1.Value));
                formatData.AddField("frequencyBandsIndicator1", valueText);
            }
            if (null != ie.OptionalfrequencyBandsIndicator2)
            {
                string valueText = string.Empty;
                valueText = string.Format("{0}", RadioFrequencyBandFDD2Table.Lookup(ie.OptionalfrequencyBandsIndicator2.Value));
                formatData.AddField("frequencyBandsIndicator2", valueText);
            }
            if (null != ie.OptionalfrequencyBandsIndicator3)
            {
                string valueText = string.Empty;
                valueText = string.Format("{0}", RadioFrequencyBandFDD3Table.Lookup(ie.OptionalfrequencyBandsIndicator3.Value));
                formatData.AddField("frequencyBandsIndicator3", valueText);
            }
        }

        /// <summary>
        /// Get the value of the IE as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyBandsIndicatorFDD ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyBandsIndicatorFDD ie)
        {
            return "FrequencyBandsIndicatorFDD";
        }

    }
}
