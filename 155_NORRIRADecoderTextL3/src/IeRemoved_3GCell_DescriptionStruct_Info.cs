using System;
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
    public static class IeRemoved_3GCell_DescriptionStruct_Info
    {
        /// <summary>
        /// This method provides a textual representation of type IeRemoved_3GCell_DescriptionStruct_Info
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeRemoved_3GCell_DescriptionStruct_Info ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            /* Decoding of IE 'REMOVED_3GCELL_INDEX'*/
            formatData.AddField("Removed 3G Cell Index", ((object)ie.REMOVED_3GCELL_INDEX));
            /* Decoding of IE '3GCELL_DIFF' */
            formatData.BeginIE("3G Cell Index Diff", NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie._3GCELL_DIFF));
            NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie._3GCELL_DIFF, formatData, context);
            formatData.EndIE();
        }
        
        /// <summary>
        /// This method provides a Value representation of type IeRemoved_3GCell_DescriptionStruct_Info
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeRemoved_3GCell_DescriptionStruct_Info ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeRemoved_3GCell_DescriptionStruct_Info
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeRemoved_3GCell_DescriptionStruct_Info ie)
        {
            return "Removed_3GCell_DescriptionStruct_Info";
        }
        
    }
}
