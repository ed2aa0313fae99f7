using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRepeatedUtranFddNeighbourCellsStruct_9_1_54
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranFddNeighbourCellsStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
        { 
            formatData.AddField("FDD ARFCN", (object)ie.FddArfcn);
            formatData.AddField("Fdd_Indic0", (object)ie.Fdd_Indic0);
            formatData.AddField("NR_OF_FDD_CELLS", (object)ie.NR_OF_FDD_CELLS);
            if ((ie.OptionalreportRSSI != null)) { 
                formatData.BeginIE(SharedUtility.IeDummyIE.GetName(ie.OptionalreportRSSI), SharedUtility.IeDummyIE.GetValueText(ie.OptionalreportRSSI)); 
                SharedUtility.IeDummyIE.FormatIE(ie.OptionalreportRSSI,formatData, context); 
                formatData.EndIE(); 
            }
            if ((ie.OptionalcellInfo != null)) { 
                IeFddCellInformationField.FormatIE(ie.OptionalcellInfo, formatData, context); 
            }
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranFddNeighbourCellsStruct_9_1_54 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranFddNeighbourCellsStruct_9_1_54 ie)
        {
            return "Repeated UTRAN FDD Neighbour Cells";
        }
        #endregion
    }
}
