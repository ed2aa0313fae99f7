using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEutranDescriptionStruct_10_5_2_1e
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("EARFCN", (object)ie.Earfcn);
            if ((ie.OptionalMeasurementBandwidth.HasValue)) formatData.AddField("Measurement Bandwidth", (object)ie.OptionalMeasurementBandwidth);
            if ((ie.OptionalNotAllowedCells != null)) { 
                formatData.BeginIE("Not Allowed Cells", IePcidGroup.GetValueText(ie.OptionalNotAllowedCells)); 
                IePcidGroup.FormatIE(ie.OptionalNotAllowedCells,formatData, context); 
                formatData.EndIE(); 
            }
            if ((ie.OptionalTargetPcid.HasValue)) formatData.AddField("Target PCID", (object)ie.OptionalTargetPcid);
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutranDescriptionStruct_10_5_2_1e ie)
        {
            return "E-UTRAN Description Struct";
        }
        #endregion
    }
}
