using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IePDSCH_SysInfo_LCR_r4'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IePDSCH_SysInfo_LCR_r4
    {
        /// <summary>
        /// Method to format the IE _PDSCH_SysInfo_LCR_r4 HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pdsch-Identity", ie.pdsch_Identity.GetValueText());
            IePDSCH_Identity.FormatIE(ie.pdsch_Identity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("pdsch-Info", ie.pdsch_Info.GetValueText());
            IePDSCH_Info_LCR_r4.FormatIE(ie.pdsch_Info, formatData, context);
            formatData.EndIE();
            if (ie.Optionaldsch_TFS != null)
            {
                formatData.BeginIE("dsch-TFS", ie.Optionaldsch_TFS.GetValueText());
                IeTransportFormatSet.FormatIE(ie.Optionaldsch_TFS, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaldsch_TFCS != null)
            {
                formatData.BeginIE("dsch-TFCS", ie.Optionaldsch_TFCS.GetValueText());
                IeTFCS.FormatIE(ie.Optionaldsch_TFCS, formatData, context);
                formatData.EndIE();
            }

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _PDSCH_SysInfo_LCR_r4 value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_LCR_r4 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _PDSCH_SysInfo_LCR_r4
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_LCR_r4 ie)
        {
            return "PDSCH_SysInfo_LCR_r4";
        }
    }
}
