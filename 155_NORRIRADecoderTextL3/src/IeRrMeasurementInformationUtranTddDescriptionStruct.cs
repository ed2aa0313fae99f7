using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrMeasurementInformationUtranTddDescriptionStruct
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrMeasurementInformationUtranTddDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalBandwidth_TDD.HasValue)) formatData.AddField("TDD Bandwidth", string.Format("({0}) {1}",ie.OptionalBandwidth_TDD,TddBandWidthTable.Lookup((ie.OptionalBandwidth_TDD.Value)))); 
            string Text;
            if ((ie.neighbors != null)) { formatData.BeginArray("Neighbors", string.Empty); foreach (var Struct in ie.neighbors) { Text = string.Empty; formatData.BeginArrayItem(Text); formatData.BeginIE(IeRrRepeatedUtranTddNeighbourCellsStruct.GetName(Struct), IeRrRepeatedUtranTddNeighbourCellsStruct.GetValueText(Struct)); IeRrRepeatedUtranTddNeighbourCellsStruct.FormatIE(Struct,formatData, context); formatData.EndIE(); formatData.EndArrayItem(); }  formatData.EndArray(); }
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrMeasurementInformationUtranTddDescriptionStruct ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrMeasurementInformationUtranTddDescriptionStruct ie)
        {
            return "UTRAN TDD Description";
        }
        #endregion
    }
}
