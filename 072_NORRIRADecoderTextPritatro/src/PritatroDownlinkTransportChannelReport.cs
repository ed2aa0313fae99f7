namespace NORRIRA.Decoder.Text.Pritatro
{
    #region Using Directives
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Pritatro;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Pritatro.Tables;
    #endregion


    /// <summary>
    /// Decoderar ett Pritatro DL Transport Channel Report meddelande.
    /// </summary>
    [Message(MessageIdentity.PritatroDownlinkTransportChannelReports)]
    [DisplayName("Downlink Transport Channel Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroDownlinkTransportChannelReport
    {
        #region Private Methods

        private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroDownlinkTransportChannelReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo appendDataInfo = TextUtility.GetFormatMessageMethod("FormatMessageL3Header", Assembly.GetExecutingAssembly());

                if (null != appendDataInfo)
                {
                    appendDataInfo.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Cfn", message.Cfn);
                formatData.AddField("TFCI", message.TFCI);
                formatData.AddField("TransportChannelType", string.Format("{0} ({1})", message.TransportChannelType, PritatroTransportChannelTypeTable.Lookup(message.TransportChannelType)));
                formatData.AddField("NofTransportChannels", message.NofTransportChannels);
                string transportChannelsMinus = string.Empty;
                if (null != message.OptionalDlTransportChannelsMinus)
                {
                    formatData.BeginArray("Transport Channel", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroDownlinkTransportChannelReport.DlTransportChannelsMinusElement item in message.OptionalDlTransportChannelsMinus)
                    {
                        formatData.BeginArrayItem(transportChannelsMinus);
                        formatData.AddField("TransportChannelId", item.TransportChannelId);
                        formatData.AddField("NoTransportBlocks", item.NumberOfTransportBlocksInThisReport);
                        formatData.AddField("TransportBlockSize", item.TransportBlockSize);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                string blockErrorFlags = string.Empty;
                if (null != message.BlockErrorFlags)
                {
                    formatData.BeginArray("Error List", string.Empty);

                    foreach (Byte item in message.BlockErrorFlags)
                    {
                        blockErrorFlags = string.Format("{0}", PritatroErrorIndicationTable.Lookup(item));
                        formatData.BeginArrayItem(blockErrorFlags);
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                }

                string transportChannelPlus = string.Empty;
                if (null != message.OptionalDlTransportChannelsPlus)
                {
                    formatData.BeginArray("Transport Channel", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroDownlinkTransportChannelReport.DlTransportChannelsPlusElement item in message.OptionalDlTransportChannelsPlus)
                    {
                        formatData.BeginArrayItem(transportChannelPlus);
                        formatData.AddField("TransportChannelId", item.TransportChannelId);
                        formatData.AddField("NoTransportBlocks", item.NumberOfTransportBlocksInThisReport);
                        formatData.AddField("TransportBlockSize", item.TransportBlockSize);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
            }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Formats a "DL Transport Channel Report" message.
        /// </summary>
        /// <param name="message">The received data to format.</param>
        /// <param name="formatData">The <see cref="FormatData"/> where the formatted message should be saved.</param>
        /// <param name="context">The <see cref="TextDecoderContext"/> holding the context for this formatting session.</param>
        /// <returns>A <see cref="bool"/> indicating if the message was recognized and formatted.</returns>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            NORRIRA.Decoder.Messages.Pritatro.PritatroDownlinkTransportChannelReport motDlTransportCh = message as NORRIRA.Decoder.Messages.Pritatro.PritatroDownlinkTransportChannelReport;

            if (null != motDlTransportCh)
            {
                FormatMessage(motDlTransportCh, formatData, context);
                isFormatted = true;
            }

            return isFormatted;
        }

        #endregion
    }
}
