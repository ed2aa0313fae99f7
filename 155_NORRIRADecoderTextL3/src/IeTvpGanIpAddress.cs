/*
 * Renders an IP address element as its length and address type fields, followed by a nested IPv6
 * or IPv4 address IE. Which address appears depends only on which optional member is non-null.
 * IPAddressType is displayed but not used to make that choice.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using System;
using System.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpGanIpAddress
    {
        /// <summary>
        /// Format IeTvpGanIpAddress to display.
        /// Used by GA_CS_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTvpGanIpAddress ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : IeiLength
            formatData.AddField("IeiLength", ie.IeiLength);
            // Field : IPAddressType
            formatData.AddField("IPAddressType", ie.IPAddressType);
            // The two checks are independent: if both members are set, IPv6 is written first and
            // IPv4 after it; if neither is set, only the two fields appear.
            if (null != ie.Optionalipv6Address)
            {
                // Name and value text come from the address element's own helpers, and its
                // FormatIE fills the IE before EndIE closes it.
                formatData.BeginIE(IeIPV6Address.GetName(ie.Optionalipv6Address), IeIPV6Address.GetValueText(ie.Optionalipv6Address));
                IeIPV6Address.FormatIE(ie.Optionalipv6Address, formatData, context);
                formatData.EndIE();
            }
            if (null != ie.Optionalipv4Address)
            {
                formatData.BeginIE(IeIPV4Address.GetName(ie.Optionalipv4Address), IeIPV4Address.GetValueText(ie.Optionalipv4Address));
                IeIPV4Address.FormatIE(ie.Optionalipv4Address, formatData, context);
                formatData.EndIE();
            }
        }
        /// <summary>
        /// Convert the value of IeTvpGanIpAddress to String format.
        /// Used by GA_CS_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTvpGanIpAddress ie)
        {
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTvpGanIpAddress ie)
        {
            // Returns a fixed label without reading ie.
            return "TvpGanIpAddress";
        }
    }
}
