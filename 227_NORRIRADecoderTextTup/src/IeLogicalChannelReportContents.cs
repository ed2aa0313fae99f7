#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.Tup
{
    using NORRIRA.Decoder.Messages.Tup;
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLogicalChannelReportContents
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeLogicalChannelReportContents ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // --- Array - Contents
            if (ie.Contents != null)
            {
                string o = string.Empty;

                formatData.BeginArray("Contents", string.Empty);
                
                foreach (var arrayElement in ie.Contents)
                {
                    formatData.BeginArrayItem(o);

                    if (arrayElement.OptionalTIME != null)
                    {
                        formatData.BeginIE("CollectionTimeStamp", NORRIRA.Decoder.Text.Tup.IeTupWcdmaTimeDiff.GetValueText(arrayElement.OptionalTIME.collectionTime));
                        NORRIRA.Decoder.Text.Tup.IeTupWcdmaTimeDiff.FormatIE(arrayElement.OptionalTIME.collectionTime, formatData, context);
                        formatData.EndIE();
                    }

                    if (arrayElement.OptionalDATA != null && arrayElement.OptionalDATA.OptionalFULL != null)
                    {
                        formatData.AddField("Direction", string.Format("{0}: {1}", arrayElement.OptionalDATA.OptionalFULL.direction, NORRIRA.Decoder.Text.Tup.Tables.TransportChannelStatusReport_DirectionTable.Lookup(arrayElement.OptionalDATA.OptionalFULL.direction)));

                        formatData.AddField("RadioBearerId", arrayElement.OptionalDATA.OptionalFULL.radioBearerId);

                        // --- Switch
                        string switchValue_18 = string.Empty;
                        if (arrayElement.OptionalDATA.OptionalFULL.channelType != 255)
                        {
                            switchValue_18 = string.Format("Value {0}: {0}", arrayElement.OptionalDATA.OptionalFULL.channelType);
                        }
                        else
                        {
                            switchValue_18 = "Value 255: Not available";
                        }

                        formatData.AddField("ChannelType", switchValue_18);

                        if (arrayElement.OptionalDATA.OptionalFULL.OptionalDL != null)
                        {
                            // --- Switch
                            string switchValue_19 = string.Empty;
                            if (arrayElement.OptionalDATA.OptionalFULL.OptionalDL.rx_crcErrors != 65535)
                            {
                                switchValue_19 = string.Format("Value {0}: {0}", arrayElement.OptionalDATA.OptionalFULL.OptionalDL.rx_crcErrors);
                            }
                            else
                            {
                                switchValue_19 = "Value 65535: Not available";
                            }

                            formatData.AddField("Rx_CrcErrors", switchValue_19);

                            formatData.AddField("Rx_Blocks", arrayElement.OptionalDATA.OptionalFULL.OptionalDL.rx_blocks);

                            formatData.AddField("Rx_Bits", arrayElement.OptionalDATA.OptionalFULL.OptionalDL.rx_bits);
                        }

                        if (arrayElement.OptionalDATA.OptionalFULL.OptionalUL != null)
                        {
                            formatData.AddField("Tx_Retransmissions_OldName", arrayElement.OptionalDATA.OptionalFULL.OptionalUL.tx_retransmissions);

                            formatData.AddField("Tx_Blocks", arrayElement.OptionalDATA.OptionalFULL.OptionalUL.tx_blocks);

                            formatData.AddField("Tx_Bits", arrayElement.OptionalDATA.OptionalFULL.OptionalUL.tx_bits);
                        }
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeLogicalChannelReportContents ie)
        {
            string valueText = string.Empty;
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeLogicalChannelReportContents ie)
        {
            return "LogicalChannelReportContents";
        }
    }
}
#pragma warning restore 1591
