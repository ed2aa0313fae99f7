using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommReversePowerControl_SubRecord
    {
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReversePowerControl_SubRecord ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField("PowerDecisionHistory", ie.PowerDecisionHistory);
                formatData.BeginIE(IeQualcommRxAgc.GetName(ie.receivedPower), IeQualcommRxAgc.GetValueText(ie.receivedPower));
                IeQualcommRxAgc.FormatIE(ie.receivedPower, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeQualcommTxPower.GetName(ie.totalTxPower), IeQualcommTxPower.GetValueText(ie.totalTxPower));
                IeQualcommTxPower.FormatIE(ie.totalTxPower, formatData, context);
                formatData.EndIE();
                formatData.AddField("txGainAdjust_neg_dBx2", ie.txGainAdjust_neg_dBx2);
                formatData.AddField("maxPowerLimited", ie.maxPowerLimited);
                formatData.BeginIE(IeQualcommTxPowerLimit.GetName(ie.txPowerLimit), IeQualcommTxPowerLimit.GetValueText(ie.txPowerLimit));
                IeQualcommTxPowerLimit.FormatIE(ie.txPowerLimit, formatData, context);
                formatData.EndIE();
                formatData.AddField("ChannelRecordCount", ie.ChannelRecordCount);
                if (ie.ChannelRecords != null)
                {
                    formatData.BeginArray("ChannelRecords", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReversePowerControl_ChannelRecord item in ie.ChannelRecords)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeQualcommReversePowerControl_ChannelRecord.GetName(item), IeQualcommReversePowerControl_ChannelRecord.GetValueText(item));
                        IeQualcommReversePowerControl_ChannelRecord.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Gets a value text
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReversePowerControl_SubRecord ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommReversePowerControl_SubRecord ie)
        {
            return "ReversePowerControl_SubRecord";
        }
    }
}
