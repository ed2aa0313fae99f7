using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepeatedUtranPriorityParametersStruct
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranPriorityParametersStruct ie, FormatData formatData, TextDecoderContext context)
        {
            string Text;
            if ((ie.UTRAN_FREQUENCY_INDEX != null)) { formatData.BeginArray("UTRAN_FREQUENCY_INDEX", string.Empty); foreach (var item in ie.UTRAN_FREQUENCY_INDEX) { Text = string.Format("{0}", item); formatData.BeginArrayItem(Text); formatData.EndArrayItem(); }  formatData.EndArray(); }
            if ((ie.OptionalUTRAN_PRIORITY.HasValue)) formatData.AddField("UTRAN_PRIORITY", (object)ie.OptionalUTRAN_PRIORITY);
            formatData.AddField("THRESH_UTRAN_high", (object)ie.THRESH_UTRAN_high);
            if ((ie.OptionalTHRESH_UTRAN_low.HasValue)) formatData.AddField("THRESH_UTRAN_low", (object)ie.OptionalTHRESH_UTRAN_low);
            if ((ie.OptionalUTRAN_QRXLEVMIN.HasValue)) formatData.AddField("UTRAN_QRXLEVMIN", (object)ie.OptionalUTRAN_QRXLEVMIN);
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranPriorityParametersStruct ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranPriorityParametersStruct ie)
        {
            return "RepeatedUtranPriorityParametersStruct";
        }
        #endregion
    }
}
