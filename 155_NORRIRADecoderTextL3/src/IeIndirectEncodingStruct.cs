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
    public static class IeIndirectEncodingStruct
    {
        /// <summary>
        /// This method provides a textual representation of type IeIndirectEncodingStruct
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeIndirectEncodingStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            /* Decoding of IE 'MAIO'*/
            formatData.AddField("MAIO", ((object)ie.MAIO));
            /* Decoding of IE 'MA Number'*/
            formatData.AddField("MA Number", ((object)ie.ma_number));
            if (((object)ie.OptionalCM1) != null)
            {
                /* Decoding of IE 'Change Mark 1'*/
                formatData.AddField("Change Mark 1", ((object)ie.OptionalCM1.ChangeMark1));
                if (((object)ie.OptionalCM1.OptionalCM2) != null)
                {
                    /* Decoding of IE 'Change Mark 2'*/
                    formatData.AddField("Change Mark 2", ((object)ie.OptionalCM1.OptionalCM2.ChangeMark2));
                }
                
            }
            
        }
        
        /// <summary>
        /// This method provides a Value representation of type IeIndirectEncodingStruct
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeIndirectEncodingStruct ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeIndirectEncodingStruct
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeIndirectEncodingStruct ie)
        {
            return "IndirectEncodingStruct";
        }
        
    }
}
