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
    public static class IeFrequencyParameters
    {
        /// <summary>
        /// This method provides a textual representation of type IeFrequencyParameters
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeFrequencyParameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            /* Decoding of IE 'TSC'*/
            formatData.AddField("TSC", ((object)ie.TSC));
            if (((object)ie.OptionalARFCN) != null)
            {
                /* Decoding of IE 'ARFCN'*/
                formatData.AddField("ARFCN", ((object)ie.OptionalARFCN.ARFCN));
                
            }
            
            if (((object)ie.OptionalIndir) != null)
            {
                /* Decoding of IE 'Indirect' */
                formatData.BeginIE("Indirect Encoding", IeIndirectEncodingStruct.GetValueText(ie.OptionalIndir));
                IeIndirectEncodingStruct.FormatIE(ie.OptionalIndir, formatData, context);
                formatData.EndIE();
            }
            
            if (((object)ie.OptionalDir1) != null)
            {
                /* Decoding of IE 'Dir1' */
                formatData.BeginIE("Direct Encoding 1", IeDirectEncoding1Struct.GetValueText(ie.OptionalDir1));
                IeDirectEncoding1Struct.FormatIE(ie.OptionalDir1, formatData, context);
                formatData.EndIE();
            }
            
            if (((object)ie.OptionalDir2) != null)
            {
                /* Decoding of IE 'Dir2' */
                formatData.BeginIE("Direct Encoding 2", IeDirectEncoding2Struct.GetValueText(ie.OptionalDir2));
                IeDirectEncoding2Struct.FormatIE(ie.OptionalDir2, formatData, context);
                formatData.EndIE();
            }
            
        }
        
        /// <summary>
        /// This method provides a Value representation of type IeFrequencyParameters
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeFrequencyParameters ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeFrequencyParameters
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeFrequencyParameters ie)
        {
            return "Frequency Parameters";
        }
        
    }
}
