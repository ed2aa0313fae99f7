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
    public static class IeCompactReducedMobileAllocation
    {
        /// <summary>
        /// This method provides a textual representation of type IeCompactReducedMobileAllocation
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeCompactReducedMobileAllocation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            /* Decoding of IE 'length'*/
            formatData.AddField("length", ((object)ie.length));
            System.Text.StringBuilder dataStrBuilder = new System.Text.StringBuilder();
            
            if (ie.OptionalreducedMobileAllocationBitmap != null)
            {
                foreach (var item in ie.OptionalreducedMobileAllocationBitmap)
                {
                    dataStrBuilder.Append(string.Format("{0} ", item));
                }
            }
            {
                string dataStr=dataStrBuilder.ToString();
                if (ie.OptionalreducedMobileAllocationBitmap != null)
                {
                	/* Decoding of IE 'reducedMobileAllocationBitmap' */
                    formatData.BeginArray("Reduced MA Bitmap", dataStr);
                    formatData.EndArray();
                }
                
                if (((object)ie.OptionalMAIO2) != null)
                {
                    /* Decoding of IE 'maio2'*/
                    formatData.AddField("MAIO_2", ((object)ie.OptionalMAIO2.MAIO_2));
                    
                }
                
            }
            
        }
        
        /// <summary>
        /// This method provides a Value representation of type IeCompactReducedMobileAllocation
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeCompactReducedMobileAllocation ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeCompactReducedMobileAllocation
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeCompactReducedMobileAllocation ie)
        {
            return "COMPACT Reduced Mobile Allocation";
        }
        
    }
}
