namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using DataModel = NORRIRA.DataModel;
    
    
    [MessageAttribute(MessageIdentity.TupWcdmaTransportChannelStatusReport)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Transport Channel Status Report")]
    public static class TransportChannelStatusReport
    {
        #region Transport Channel Status Report for TUP_WCDMA
        /// <summary>
        /// This function formats a message of type Transport Channel Status Report.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Response format.</param>
        /// <param name="context">Text decoder context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatExternalMessageMethod = TextUtility.GetFormatMessageMethod("ExtendedFormatMessage", Assembly.GetExecutingAssembly());
                if (formatExternalMessageMethod != null)
                {
                    formatExternalMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.Contents != null)
                {
                    formatData.BeginArray("Transport Channels", string.Empty);
                    string arrayName1 = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement e1 in message.Contents)
                    {
                        formatData.BeginArrayItem(arrayName1);
                        if (e1.OptionalTYPE1 != null)
                        {
                            Text.Tup.IeTupWcdmaTimeDiff.FormatIE(e1.OptionalTYPE1.measurementTime, formatData, context);
                            string arrayName2 = string.Empty;
                            if (e1.OptionalTYPE1.TransportChannels != null)
                            {
                                formatData.BeginArray("Transport Channels", string.Empty);
                                foreach(NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport.ContentsElement.TagTYPE1.TransportChannelsElement e2 in e1.OptionalTYPE1.TransportChannels)
                                {
                                    formatData.BeginArrayItem(arrayName2);
                                    formatData.AddField("Transport Channel ID", e2.TransportChannelId);
                                    Text.Tup.IeTransportChannelStatusType.FormatIE(e2.TransportChannelType, formatData, context);
                                    formatData.AddField("Number of Bits", e2.NrOfBits);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                        if (e1.OptionalTIME != null)
                        {
                            Text.Tup.IeTupWcdmaTimeDiff.FormatIE(e1.OptionalTIME.measurementTime, formatData, context);
                        }
                        if ((e1.OptionalDATA != null) && (e1.OptionalDATA.OptionalFULL != null))
                        {
                            formatData.AddField("Direction", string.Format("{0} ({1})", e1.OptionalDATA.OptionalFULL.direction, NORRIRA.Decoder.Text.Tup.Tables.TransportChannelStatusReport_DirectionTable.Lookup(e1.OptionalDATA.OptionalFULL.direction)));
                            formatData.AddField("Transport Channel ID", e1.OptionalDATA.OptionalFULL.transportChannelId);
                            Text.Tup.IeTransportChannelStatusType.FormatIE(e1.OptionalDATA.OptionalFULL.transportChannelType, formatData, context);
                            if (e1.OptionalDATA.OptionalFULL.OptionalDL != null)
                            {
                                formatData.AddField("RX CRC Errors", e1.OptionalDATA.OptionalFULL.OptionalDL.rx_crcErrors);
                                formatData.AddField("RX Blocks", e1.OptionalDATA.OptionalFULL.OptionalDL.rx_blocks);
                                formatData.AddField("RX Bits", e1.OptionalDATA.OptionalFULL.OptionalDL.rx_bits);
                            }
                            if (e1.OptionalDATA.OptionalFULL.OptionalUL != null)
                            {
                                formatData.AddField("TX Retransmissions", e1.OptionalDATA.OptionalFULL.OptionalUL.tx_retransmissions);
                                formatData.AddField("TX Blocks", e1.OptionalDATA.OptionalFULL.OptionalUL.tx_blocks);
                                formatData.AddField("TX Bits", e1.OptionalDATA.OptionalFULL.OptionalUL.tx_bits);
                            }
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        #endregion
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport msg = message as NORRIRA.Decoder.Messages.Tup.TransportChannelStatusReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
