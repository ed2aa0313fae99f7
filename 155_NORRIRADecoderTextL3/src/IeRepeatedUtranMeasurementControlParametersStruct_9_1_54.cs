using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepeatedUtranMeasurementControlParametersStruct_9_1_54
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranMeasurementControlParametersStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        {
            string Text;
            if ((ie.UtranFrequencyIndex != null)) { formatData.BeginArray("UtranFrequencyIndex", string.Empty); foreach (var item in ie.UtranFrequencyIndex) { Text = string.Format("{0}", item); formatData.BeginArrayItem(Text); formatData.EndArrayItem(); }  formatData.EndArray(); }
            formatData.AddField("MeasurementControlUtran", (object)ie.MeasurementControlUtran);
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranMeasurementControlParametersStruct_9_1_54 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranMeasurementControlParametersStruct_9_1_54 ie)
        {
            return "Repeated UTRAN Measurement Control Parameters";
        }
        #endregion
    }
}
