using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrUtranFddDescriptionStruct_10_5_2_1e
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalBandwidthFdd.HasValue)) formatData.AddField("Bandwidth FDD", (object)ie.OptionalBandwidthFdd);
            formatData.AddField("FDD ARFCN", (object)ie.FddArfcn);
            if ((ie.OptionalFddCellInformation != null)) { 
                IeRrUtranFddDescriptionStructCellInformation_10_5_2_1e.FormatIE(ie.OptionalFddCellInformation, formatData, context); 
            }
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrUtranFddDescriptionStruct_10_5_2_1e ie)
        {
            return "UTRAN FDD Description Struct";
        }
        #endregion
    }
}
