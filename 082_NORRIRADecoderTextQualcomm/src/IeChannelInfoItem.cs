using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelInfoItem
    {
        /// <summary>
        /// Generate the format data for the specified ie.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <param name="formatData">Format data structure to add to.</param>
        /// <param name="context">Decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeChannelInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            /// EMPSL
            /// AddXmlTag pwr_channel_type PwrChannelType: PwrChannelTypeTable
            string typePwrChannelType = String.Empty;
            typePwrChannelType = String.Format(EnumFormat.ConstIntValue, PwrChannelTypeTable.Lookup(ie.PwrChannelType));
            formatData.AddField("Pwr Channel Type", typePwrChannelType);

            /// EMPSL
            /// AddXmlTag special_burst_enabled SpecialBurstEnabled
            formatData.AddField("Special Burst Enabled", ie.SpecialBurstEnabled);

            /// EMPSL
            /// AddXmlTag sf SpreadingFactor
            formatData.AddField("SF", ie.SpreadingFactor);

            /// EMPSL
            /// AddXmlTag ovsf_code_number OvsfCodeNumber
            formatData.AddField("Ovsf Code Number", ie.OvsfCodeNumber);

            /// EMPSL
            /// AddXmlTag desired_tx_pwr_sw DesiredTxPwrSw
            formatData.AddField("Desired Tx Pwr Sw",String.Format(EnumFormat.Hex2Double16, ie.DesiredTxPwrSw, ie.DesiredTxPwrSw / 16d));

            /// EMPSL
            /// AddXmlTag actual_tx_chan_power ActualTxChanPower
            formatData.AddField("Actual Tx Chan Power",String.Format(EnumFormat.Hex2Double16, ie.ActualTxChanPower, ie.ActualTxChanPower / 16d));

            /// EMPSL
            /// AddXmlTag computed_tx_chan_power ComputedTxChanPower
            formatData.AddField("Computed Tx Chan Power", ie.ComputedTxChanPower);

            /// EMPSL
            /// AddXmlTag beta_gain_data BetaGainData
            formatData.AddField("Beta Gain Data", ie.BetaGainData);

            /// EMPSL
            /// AddXmlTag beta_gain_midamble BetaGainMidamble
            formatData.AddField("Beta Gain Midamble", ie.BetaGainMidamble);

            /// EMPSL
            /// AddXmlTag pa_backoff PaBackoff
            formatData.AddField("PA Backoff", ie.PaBackoff);

            /// EMPSL
            /// AddXmlTag midamble_shift MidAmbleShift
            formatData.AddField("Midamble Shift", ie.MidAmbleShift);
        }

        /// <summary>
        /// Get the binary value as text.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The binary value as text, which can be string.Empty if there is no value associated.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeChannelInfoItem ie)
        {
            /// EMPSL
            /// OutputValueTextNone
            return String.Empty;
        }

        /// <summary>
        /// Get the name of the information element.
        /// </summary>
        /// <param name="ie">Information element to format.</param>
        /// <returns>The name of the information element.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeChannelInfoItem ie)
        {
            /// EMPSL
            /// Name %Q(channel_info_item)
            return "channel_info_item";
        }
    }
}
