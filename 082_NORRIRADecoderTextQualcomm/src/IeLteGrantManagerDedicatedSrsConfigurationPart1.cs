using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm {
    /// <summary>
    /// Provides support for consistent text formatting of <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart1"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteGrantManagerDedicatedSrsConfigurationPart1
    {
        /// <summary>
        /// Prints an IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart1"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart1"/>.</param>
        /// <param name="formatData">Collection that contains the data to be printed.</param>
        /// <param name="context">Context used when building the text strings.</param>
        public static void FormatIE(this Messages.Qualcomm.IeLteGrantManagerDedicatedSrsConfigurationPart1 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            var strValue1 = string.Empty;
            var strValue2 = string.Empty;

            strValue1 = string.Format(NORRIRA.Decoder.Messages.Text.TextMessages.BooleanValuePattern, ie.SrsEnable);

            strValue2 = string.Format(NORRIRA.Decoder.Messages.Text.TextMessages.BooleanValuePattern, ie.Duration);

            formatData.AddField("SRS Enable", strValue1);

            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameSrsBandwidth, ie.SrsBandwidth);
            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameSrsHoppingBandwidth, ie.SrsHoppingBandwidth);
            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameFrequencyDomainPosition, ie.FrequencyDomainPosition);

            formatData.AddField("Duration", strValue2);

            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameTxCombination, ie.TxCombination);
            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameCyclicShift, ie.CyclicShift);
        }

        /// <summary>
        /// Gets the value of an IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart1"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart1"/>.</param>
        /// <returns>String representing the value of the specified IE.</returns>
        public static string GetValueText(this Messages.Qualcomm.IeLteGrantManagerDedicatedSrsConfigurationPart1 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of an IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart1"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart1"/>.</param>
        /// <returns>String representing the name of the specified IE.</returns>
        public static string GetName(this Messages.Qualcomm.IeLteGrantManagerDedicatedSrsConfigurationPart1 ie)
        {
            return "Part 1";
        }
    }
}
