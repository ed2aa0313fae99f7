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
    public static class IeNcp2RepeatStruct_Item
    {
        /// <summary>
        /// This method provides a textual representation of type IeNcp2RepeatStruct_Item
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeNcp2RepeatStruct_Item ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            /* Decoding of IE 'ncp2 arfcn intra diff'*/
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(ie.FREQUENCY_DIFF), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie.FREQUENCY_DIFF));
            NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie.FREQUENCY_DIFF, formatData, context);
            formatData.EndIE();
            IeNcp2PropertyStruct.FormatIE(ie.ncp2Properties, formatData, context);
        }
        
        /// <summary>
        /// This method provides a Value representation of type IeNcp2RepeatStruct_Item
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeNcp2RepeatStruct_Item ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeNcp2RepeatStruct_Item
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeNcp2RepeatStruct_Item ie)
        {
            return "Ncp2RepeatStruct_Item";
        }
        
    }
}
