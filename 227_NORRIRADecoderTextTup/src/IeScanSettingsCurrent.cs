using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using Tup = NORRIRA.Decoder.Text.Tup;

namespace NORRIRA.Decoder.Text.Tup
{
    /// <summary>
    /// This class is used to decode IE of type IeScanSettingsCurrent.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeScanSettingsCurrent
    {
        /// <summary>
        /// This method decodes IeScanSettingsCurrent object.
        /// </summary>
        /// <param name="ie">IeScanSettingsCurrent object.</param>
        /// <param name="formatData">Created FormatData object.</param>
        /// <param name="context">Provide context for decoding message.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeScanSettingsCurrent ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Identify Cell", ie.IdentifyCell);
            formatData.AddField("Delay Time", ie.DelayTime);
            formatData.AddField("Number Of Samples", ie.NumberOfSamples);
        }

        /// <summary>
        /// This method gets the formatted string value of the IeScanSettingsCurrent object.
        /// </summary>
        /// <param name="ie">IeScanSettingsCurrent object.</param>
        /// <returns>Return the formatted string value of the IeScanSettingsCurrent object.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeScanSettingsCurrent ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This method gets a value indicating the name of the IeScanSettingsCurrent object.
        /// </summary>
        /// <param name="ie">IeScanSettingsCurrent object.</param>
        /// <returns>Return the name of the IeScanSettingsCurrent object.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeScanSettingsCurrent ie)
        {
            return @"Scan Settings Current";
        }
    }
}
