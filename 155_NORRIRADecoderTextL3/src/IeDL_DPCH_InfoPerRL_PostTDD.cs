using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IeDL_DPCH_InfoPerRL_PostTDD'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IeDL_DPCH_InfoPerRL_PostTDD
    {
        /// <summary>
        /// Method to format the IE _DL_DPCH_InfoPerRL_PostTDD HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_PostTDD ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("dl-DPCH-TimeslotsCodes", ie.dl_DPCH_TimeslotsCodes.GetValueText());
            IeDownlinkTimeslotsCodes.FormatIE(ie.dl_DPCH_TimeslotsCodes, formatData, context);
            formatData.EndIE();

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _DL_DPCH_InfoPerRL_PostTDD value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_PostTDD ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _DL_DPCH_InfoPerRL_PostTDD
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_DPCH_InfoPerRL_PostTDD ie)
        {
            return "DL_DPCH_InfoPerRL_PostTDD";
        }
    }
}
