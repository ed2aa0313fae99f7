using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// A helper class that provides the ability to perform operations on a IePUSCH_SysInfo_VHCR'
    /// decoded message in preparation for calling the core msg.cs code
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]    
    public static class IePUSCH_SysInfo_VHCR
    {
        /// <summary>
        /// Method to format the IE _PUSCH_SysInfo_VHCR HL3 message into the output lw1
        /// </summary>
        /// <param name="ie">The IE to format</param>
        /// <param name="formatData">The formatter for Messaging</param>
        /// <param name="context">The context for decoding</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfo_VHCR ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("pusch-Identity", ie.pusch_Identity.GetValueText());
            IePUSCH_Identity.FormatIE(ie.pusch_Identity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("pusch-Info-VHCR", ie.pusch_Info_VHCR.GetValueText());
            IePUSCH_Info_VHCR.FormatIE(ie.pusch_Info_VHCR, formatData, context);
            formatData.EndIE();
            if (ie.Optionalusch_TransportChannelsInfo != null)
            {
                formatData.BeginIE("usch-TransportChannelsInfo", ie.Optionalusch_TransportChannelsInfo.GetValueText());
                IeUSCH_TransportChannelsInfo.FormatIE(ie.Optionalusch_TransportChannelsInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalusch_TFCS != null)
            {
                formatData.BeginIE("usch-TFCS", ie.Optionalusch_TFCS.GetValueText());
                IeTFCS.FormatIE(ie.Optionalusch_TFCS, formatData, context);
                formatData.EndIE();
            }

       }

        
        /// <summary>
        /// Method to return the formatted text representation of _PUSCH_SysInfo_VHCR value
        /// </summary>
        /// <param name="ie">The IE to get the text value from</param>
        /// <returns>A string representation of the value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfo_VHCR ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Method to return the IE name of the _PUSCH_SysInfo_VHCR
        /// </summary>
        /// <param name="ie">The IE to get the name from</param>
        /// <returns>A string of the IE Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfo_VHCR ie)
        {
            return "PUSCH_SysInfo_VHCR";
        }
    }
}
