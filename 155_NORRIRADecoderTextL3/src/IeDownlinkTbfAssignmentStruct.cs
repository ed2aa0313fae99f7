using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class holds the collection of custom methods for decoding binary data
    /// and extracting a string representation
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeDownlinkTbfAssignmentStruct
    {
        /// <summary>
        /// This method provides a textual representation of type IeDownlinkTbfAssignmentStruct
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (((object)ie.OptionalRB_ID) != null)
            {
                /* Decoding of IE 'RB_Id'*/
                formatData.AddField("RB_Id", ((object)ie.OptionalRB_ID.RB_Id));
                
            }
            
            if (((object)ie.OptionalPFI_RLC) != null)
            {
                /* Decoding of IE 'pfi' */
                formatData.BeginIE(IePfi.GetName(ie.OptionalPFI_RLC.pfi), IePfi.GetValueText(ie.OptionalPFI_RLC.pfi));
                IePfi.FormatIE(ie.OptionalPFI_RLC.pfi, formatData, context);
                formatData.EndIE();
                /* Decoding of IE 'RLC_MODE'*/
                formatData.AddField("RLC_MODE", string.Format("({0}) {1}", ie.OptionalPFI_RLC.RLC_MODE, RlcModeTable.Lookup(ie.OptionalPFI_RLC.RLC_MODE)));
                
            }
            
            /* Decoding of IE 'TFI Assignment'*/
            formatData.AddField("TFI Assignment", ((object)ie.TfiAssignment));
            /* Decoding of IE 'CONTROL_ACK'*/
            formatData.AddField("CONTROL_ACK", ((object)ie.CONTROL_ACK));
            if (((object)ie.OptionalegprsWindowSize) != null)
            {
                /* Decoding of IE 'egprsWindowSize' */
                formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalegprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalegprsWindowSize));
                IeEgprsWindowSize.FormatIE(ie.OptionalegprsWindowSize, formatData, context);
                formatData.EndIE();
            }
            
            if (((object)ie.OptionalHFN) != null)
            {
                /* Decoding of IE 'HFN_LSB'*/
                formatData.AddField("HFN_LSB", ((object)ie.OptionalHFN.HFN_LSB));
                
            }
            
        }
        
        /// <summary>
        /// This method provides a Value representation of type IeDownlinkTbfAssignmentStruct
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeDownlinkTbfAssignmentStruct
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeDownlinkTbfAssignmentStruct ie)
        {
            return "Downlink TBF Assignment Struct";
        }
        
    }
}
