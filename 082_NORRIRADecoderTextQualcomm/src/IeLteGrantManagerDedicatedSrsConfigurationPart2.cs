using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm {
    /// <summary>
    /// Provides support for consistent text formatting of <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart2"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLteGrantManagerDedicatedSrsConfigurationPart2
    {
        /// <summary>
        /// Prints an IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart2"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart2"/>.</param>
        /// <param name="formatData">Collection that contains the data to be printed.</param>
        /// <param name="context">Context used when building the text strings.</param>
        public static void FormatIE(this Messages.Qualcomm.IeLteGrantManagerDedicatedSrsConfigurationPart2 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameSrsConfigIndex, ie.SrsConfigIndex);
        }

        /// <summary>
        /// Gets the value of an IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart2"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart2"/>.</param>
        /// <returns>String representing the value of the specified IE.</returns>
        public static string GetValueText(this Messages.Qualcomm.IeLteGrantManagerDedicatedSrsConfigurationPart2 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of an IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart2"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeLteGrantManagerDedicatedSrsConfigurationPart2"/>.</param>
        /// <returns>String representing the name of the specified IE.</returns>
        public static string GetName(this Messages.Qualcomm.IeLteGrantManagerDedicatedSrsConfigurationPart2 ie)
        {
            return "Part 2";
        }
    }
}
