using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm {
    /// <summary>
    /// Provides support for consistent text formatting of <see cref="IeSrConfiguration"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSrConfiguration
    {
        /// <summary>
        /// Prints an IE of type <see cref="IeSrConfiguration"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeSrConfiguration"/>.</param>
        /// <param name="formatData">Collection that contains the data to be printed.</param>
        /// <param name="context">Context used when building the text strings.</param>
        public static void FormatIE(this Messages.Qualcomm.IeSrConfiguration ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            var strValue1 = string.Empty;

            strValue1 = string.Format(NORRIRA.Decoder.Messages.Text.TextMessages.BooleanValuePattern, ie.SrEnable);

            formatData.AddField("SR Enable", strValue1);

            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameSrPucchResourceIndex, ie.SrPucchResourceIndex);
            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameSrConfigurationIndex, ie.SrConfigurationIndex);
            formatData.AddField(NORRIRA.Decoder.Messages.Text.TextMessages.FieldNameSrMaximumTransmissions, ie.SrMaximumTransmissions);
        }

        /// <summary>
        /// Gets the value of an IE of type <see cref="IeSrConfiguration"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeSrConfiguration"/>.</param>
        /// <returns>String representing the value of the specified IE.</returns>
        public static string GetValueText(this Messages.Qualcomm.IeSrConfiguration ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of an IE of type <see cref="IeSrConfiguration"/> as a <see cref="string"/>.
        /// </summary>
        /// <param name="ie">An IE of type <see cref="IeSrConfiguration"/>.</param>
        /// <returns>String representing the name of the specified IE.</returns>
        public static string GetName(this Messages.Qualcomm.IeSrConfiguration ie)
        {
            return "SR Configuration";
        }
    }
}
