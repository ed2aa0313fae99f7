#pragma warning disable 1591
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Class representation of IE CPCH-SetInfo
    /// </summary>
    /// <seealso cref="NORRIRA.Decoder.Messages.L3.IeCPCH_SetInfo" />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCPCH_SetInfo
    {
        /// <summary>
        /// Format this IE.
        /// </summary>
        /// <param name='formatData'>Output.</param>
        /// <param name='context'>Options used during decoding.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCPCH_SetInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("cpch-SetID", IeCPCH_SetID.GetValueText(ie.cpch_SetID));
            ie.cpch_SetID.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("transportFormatSet", IeTransportFormatSet.GetValueText(ie.transportFormatSet));
            ie.transportFormatSet.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("tfcs", IeTFCS.GetValueText(ie.tfcs));
            ie.tfcs.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ap-PreambleScramblingCode", IeAP_PreambleScramblingCode.GetValueText(ie.ap_PreambleScramblingCode));
            ie.ap_PreambleScramblingCode.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("ap-AICH-ChannelisationCode", IeAP_AICH_ChannelisationCode.GetValueText(ie.ap_AICH_ChannelisationCode));
            ie.ap_AICH_ChannelisationCode.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("cd-PreambleScramblingCode", IeCD_PreambleScramblingCode.GetValueText(ie.cd_PreambleScramblingCode));
            ie.cd_PreambleScramblingCode.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("cd-CA-ICH-ChannelisationCode", IeCD_CA_ICH_ChannelisationCode.GetValueText(ie.cd_CA_ICH_ChannelisationCode));
            ie.cd_CA_ICH_ChannelisationCode.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionalcd_AccessSlotSubchannelList != null) {
                formatData.BeginIE("cd-AccessSlotSubchannelList", IeCD_AccessSlotSubchannelList.GetValueText(ie.Optionalcd_AccessSlotSubchannelList));
                ie.Optionalcd_AccessSlotSubchannelList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalcd_SignatureCodeList != null) {
                formatData.BeginIE("cd-SignatureCodeList", IeCD_SignatureCodeList.GetValueText(ie.Optionalcd_SignatureCodeList));
                ie.Optionalcd_SignatureCodeList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE("deltaPp-m", IeDeltaPp_m.GetValueText(ie.deltaPp_m));
            ie.deltaPp_m.FormatIE(formatData, context);
            formatData.EndIE();
            String ul_DPCCH_SlotFormatString = String.Empty;
            ul_DPCCH_SlotFormatString = string.Format("{0}", UL_DPCCH_SlotFormatTable.Lookup(ie.ul_DPCCH_SlotFormat));
            formatData.AddField("ul-DPCCH-SlotFormat", ul_DPCCH_SlotFormatString);
            formatData.BeginIE("n-StartMessage", IeN_StartMessage.GetValueText(ie.n_StartMessage));
            ie.n_StartMessage.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("n-EOT", IeN_EOT.GetValueText(ie.n_EOT));
            ie.n_EOT.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("channelAssignmentActive", IeChannelAssignmentActive.GetValueText(ie.channelAssignmentActive));
            ie.channelAssignmentActive.FormatIE(formatData, context);
            formatData.EndIE();
            String cpch_StatusIndicationModeString = String.Empty;
            cpch_StatusIndicationModeString = string.Format("{0}", CPCH_StatusIndicationModeTable.Lookup(ie.cpch_StatusIndicationMode));
            formatData.AddField("cpch-StatusIndicationMode", cpch_StatusIndicationModeString);
            formatData.BeginIE("pcpch-ChannelInfoList", IePCPCH_ChannelInfoList.GetValueText(ie.pcpch_ChannelInfoList));
            ie.pcpch_ChannelInfoList.FormatIE(formatData, context);
            formatData.EndIE();
        }
        /// <summary>
        /// Gets a text that indicates the value(s) in this IE.
        /// </summary>
        /// <returns>String representing the typical values within the IE.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCPCH_SetInfo ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets name of this IE.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCPCH_SetInfo ie)
        {
            return @"CPCH_SetInfo";
        }

    }
}
#pragma warning restore 1591
