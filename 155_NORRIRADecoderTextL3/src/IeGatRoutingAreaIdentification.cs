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
    /// <summary>
    /// Wraps the routing area identity in a nested section built by IeRoutingAreaIdentification.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGatRoutingAreaIdentification
    {
        /// <summary>
        /// Format IeGatRoutingAreaIdentification to display.
        /// Used by GPRS_GAN_START_PAGING_Parameters
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGatRoutingAreaIdentification ie, FormatData formatData, TextDecoderContext context)
        {
            // Field : rai
            formatData.BeginIE(IeRoutingAreaIdentification.GetName(ie.rai), IeRoutingAreaIdentification.GetValueText(ie.rai));
            // ie.rai is formatted with no null check. Its fields appear inside the section opened
            // just above.
            IeRoutingAreaIdentification.FormatIE(ie.rai, formatData, context);
            // Must match the BeginIE above so the nesting stays balanced.
            formatData.EndIE();
        }
        /// <summary>
        /// Convert the value of IeGatRoutingAreaIdentification to String format.
        /// Used by GPRS_GAN_START_PAGING_Parameters_Builder
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGatRoutingAreaIdentification ie)
        {
            // Always empty; the header shows only "RoutingArea Identification".
            return String.Empty;
        }
        /// <summary>
        /// Returns the fully qualified name for this element.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGatRoutingAreaIdentification ie)
        {
            return "RoutingArea Identification";
        }
    }
}
