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
    public static class IeTddCellInformationField
    {
        /// <summary>
        /// This method provides a textual representation of type IeTddCellInformationField
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeTddCellInformationField ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string dataStr=string.Empty;
            if (ie.CellInformation != null)
            {
                formatData.BeginArray("Cell Information", string.Empty);
                foreach (var item in ie.CellInformation)
                {
                    dataStr=string.Format("Cell parameter : {0}  Sync case : {1}  Diversity : {2}", item.CellParameter, item.SyncCase, item.Diversity);
                    formatData.BeginArrayItem(dataStr);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        /// <summary>
        /// This method provides a Value representation of type IeTddCellInformationField
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeTddCellInformationField ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeTddCellInformationField
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeTddCellInformationField ie)
        {
            return "TddCellInformationField";
        }
        
    }
}
