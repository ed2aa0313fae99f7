using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class holds the collection of custom methods for decoding binary data
    /// and extracting a string representation
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeRepeatedUtranFddNeighbourCellsStruct
    {
        /// <summary>
        /// This method provides a textual representation of type IeRepeatedUtranFddNeighbourCellsStruct
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranFddNeighbourCellsStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            /* Decoding of IE 'FddArfcn'*/
            formatData.AddField("FDD ARFCN", ((object)ie.FddArfcn));
            /* Decoding of IE 'Fdd_Indic0'*/
            formatData.AddField("Fdd_Indic0", ((object)ie.Fdd_Indic0));
            /* Decoding of IE 'NR_OF_FDD_CELLS'*/
            formatData.AddField("NR_OF_FDD_CELLS", ((object)ie.NR_OF_FDD_CELLS));
            if (((object)ie.OptionalreportRSSI) != null)
            {
                /* Decoding of IE 'reportRSSI' */
                formatData.BeginIE("RSSI Reporting", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalreportRSSI));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalreportRSSI, formatData, context);
                formatData.EndIE();
            }
            
            if (((object)ie.OptionalcellInfo) != null)
            {
                IeFddCellInformationField.FormatIE(ie.OptionalcellInfo, formatData, context);
            }
            
        }
        
        /// <summary>
        /// This method provides a Value representation of type IeRepeatedUtranFddNeighbourCellsStruct
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranFddNeighbourCellsStruct ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeRepeatedUtranFddNeighbourCellsStruct
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeRepeatedUtranFddNeighbourCellsStruct ie)
        {
            return "RepeatedUtranFddNeighbourCellsStruct";
        }
        
    }
}
