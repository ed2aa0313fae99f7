using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm {
    /// <summary>
    /// Provides support for consistent text formatting of <see cref="IeCdrxConfigurationPart3"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdrxConfigurationPart3
    {
        /// <summary>
        /// Prints an IE of type <see cref="IeCdrxConfigurationPart3"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeCdrxConfigurationPart3"/>.</param>
        /// <param name="formatData">Collection that contains the data to be printed.</param>
        /// <param name="context">Context used when building the text strings.</param>
        public static void FormatIE(this Messages.Qualcomm.IeCdrxConfigurationPart3 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            var strValue1 = string.Empty;

            strValue1 = string.Format(NORRIRA.Decoder.Messages.Text.TextMessages.BooleanValuePattern, ie.ShortDrxCycleEnable);

            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameEnabled, strValue1);

            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameShortDrxCycle, ie.ShortDrxCycleLen);
            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameShortDrxTimer, ie.ShortDrxTimer);
        }

        /// <summary>
        /// Gets the value of an IE of type <see cref="IeCdrxConfigurationPart3"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeCdrxConfigurationPart3"/>.</param>
        /// <returns>String representing the value of the specified IE.</returns>
        public static string GetValueText(this Messages.Qualcomm.IeCdrxConfigurationPart3 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of an IE of type <see cref="IeCdrxConfigurationPart3"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeCdrxConfigurationPart3"/>.</param>
        /// <returns>String representing the name of the specified IE.</returns>
        public static string GetName(this Messages.Qualcomm.IeCdrxConfigurationPart3 ie)
        {
            return "Part3";
        }
    }
}
