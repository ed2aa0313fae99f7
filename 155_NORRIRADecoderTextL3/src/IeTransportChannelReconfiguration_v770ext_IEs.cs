using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Linq;
    using System.Text;
    
    /// <summary>
    /// Code generator for L3 Formatter file
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfiguration_v770ext_IEs
    {
        /// <summary>
        /// Format ie implementation.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            {
                var pF_ueMobilityStateIndicatorTableEnumString = string.Empty;
                if (ie.OptionalueMobilityStateIndicator != null)
                {
                    pF_ueMobilityStateIndicatorTableEnumString = string.Format("{0}", High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
                        formatData.AddField("ueMobilityStateIndicator", pF_ueMobilityStateIndicatorTableEnumString);
                }
            }

        }

        /// <summary>
        /// Get the NamedValue text representation.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v770ext_IEs ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name to display in the Tree.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v770ext_IEs ie)
        {
            return "TransportChannelReconfiguration_v770ext_IEs";
        }
    }
}
