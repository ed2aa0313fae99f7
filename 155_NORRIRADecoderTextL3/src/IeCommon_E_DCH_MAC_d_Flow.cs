/*
 * Renders a Common-E-DCH-MAC-d-Flow value into the report. The three mandatory children are always
 * written, each as a BeginIE, FormatIE and EndIE triple whose header value comes from that child's
 * own GetValueText. The multiplexing list is nested only when it is present. The retransmission
 * timer, when present, becomes a flat field holding the text that
 * E_DCH_MAC_d_FlowRetransTimerTable gives for its value. The order of these lines sets the order
 * of the nodes in the report.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommon_E_DCH_MAC_d_Flow
    {
        /// <summary>
        /// Formats IE Common-E-DCH-MAC-d-Flow into XML report.
        /// </summary>
        /// <param name="ie">IE <see cref="IeCommon_E_DCH_MAC_d_Flow"/></param>
        /// <param name="formatData"><see cref="FormatData"/></param>
        /// <param name="context"><see cref="TextDecoderContext"/></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow ie, FormatData formatData, TextDecoderContext context)
        {
            // GetValueText is evaluated before BeginIE so that the header value is ready when the
            // node opens. FormatIE then writes inside the open node. EndIE has to follow every
            // BeginIE, or the later children would end up nested under this one.
            formatData.BeginIE("mac-d-FlowIdentity", IeE_DCH_MAC_d_FlowIdentity.GetValueText(ie.mac_d_FlowIdentity));
            IeE_DCH_MAC_d_FlowIdentity.FormatIE(ie.mac_d_FlowIdentity, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("mac-d-FlowPowerOffset", IeE_DCH_MAC_d_FlowPowerOffset.GetValueText(ie.mac_d_FlowPowerOffset));
            IeE_DCH_MAC_d_FlowPowerOffset.FormatIE(ie.mac_d_FlowPowerOffset, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("mac-d-FlowMaxRetrans", IeE_DCH_MAC_d_FlowMaxRetrans.GetValueText(ie.mac_d_FlowMaxRetrans));
            IeE_DCH_MAC_d_FlowMaxRetrans.FormatIE(ie.mac_d_FlowMaxRetrans, formatData, context);
            formatData.EndIE();
            // A null list means the element was absent, so no node is written at all rather than
            // an empty one.
            if (ie.Optionalmac_d_FlowMultiplexingList != null)
            {
                formatData.BeginIE("mac-d-FlowMultiplexingList", IeE_DCH_MAC_d_FlowMultiplexingList.GetValueText(ie.Optionalmac_d_FlowMultiplexingList));
                IeE_DCH_MAC_d_FlowMultiplexingList.FormatIE(ie.Optionalmac_d_FlowMultiplexingList, formatData, context);
                formatData.EndIE();
            }

            // Declared outside the if so that it sits at method scope, although it is only
            // assigned inside the block below.
            string tempString;

            // This is an enumerated value.
            if (ie.Optionale_dch_mac_d_flow_retransmission_timer != null)
            {
                tempString = string.Empty;
                // The value was just checked against null, so GetValueOrDefault returns the stored
                // value and the new E_DCH_MAC_d_FlowRetransTimer() default is not reached. The
                // "{0}" format turns the lookup result into text.
                tempString = string.Format("{0}", E_DCH_MAC_d_FlowRetransTimerTable.Lookup(ie.Optionale_dch_mac_d_flow_retransmission_timer.GetValueOrDefault(new E_DCH_MAC_d_FlowRetransTimer())));
                formatData.AddField("e-dch-mac-d-flow-retransmission-timer", tempString);
            }
        }

        /// <summary>
        /// Returns the value of the <see cref="IeCommon_E_DCH_MAC_d_Flow"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeCommon_E_DCH_MAC_d_Flow"/></param>
        /// <returns>Value of IE in text format</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow ie)
        {
            // No inline value is given, because the content is written by FormatIE as child nodes
            // and a field.
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="IeCommon_E_DCH_MAC_d_Flow"/>
        /// </summary>
        /// <param name="ie">IE <see cref="IeCommon_E_DCH_MAC_d_Flow"/></param>
        /// <returns>Name of IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCommon_E_DCH_MAC_d_Flow ie)
        {
            return "Common_E_DCH_MAC_d_Flow";
        }
    }
}
