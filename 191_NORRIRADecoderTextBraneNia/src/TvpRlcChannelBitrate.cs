namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Namespace Imports

    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLC Throughput")]
    [MessageAttribute(MessageIdentity.BraneNia_TvpRlcChannelBitrate)]
    public static class TvpRlcChannelBitrate
    {
        #region Message Formatting

        /// <summary>
        /// Formats a decoded message.
        /// </summary>
        /// <param name="message">Decoded message.</param>
        /// <param name="formatData">A <see cref="FormatData"/> instance that is used to format the given
        /// message.</param>
        /// <param name="context">An <see cref="TextDecoderContext"/> instance that provides
        /// additional context information.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRlcChannelBitrate message,
                                          FormatData formatData,
                                          TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false) return; // Could not decode so skip...
            // Format language core.
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"Unknown", Assembly.GetExecutingAssembly());
            if (methodInfo != null) methodInfo.Invoke(null, new object[] { message, formatData, context });
            String titleName = String.Empty;
            if (message.Contents != null)
            {
                formatData.BeginArray(@"Contents", titleName);
                foreach (NORRIRA.Decoder.Messages.BraneNia.TvpRlcChannelBitrate.ContentsElement item0 in message.Contents)
                {
                    formatData.BeginArrayItem(titleName);
                    if (item0.OptionalTIME != null)
                    {
                        if (item0.OptionalTIME.OptionalSHORT_TIME != null) formatData.AddField(@"Short Time", item0.OptionalTIME.OptionalSHORT_TIME.ShortTime);
                        if (item0.OptionalTIME.OptionalLONG_TIME != null) formatData.AddField(@"Long Time", item0.OptionalTIME.OptionalLONG_TIME.LongTime);
                    }
                    if (item0.OptionalCHANNELBITRATE != null && item0.OptionalCHANNELBITRATE.OptionalINFO != null)
                    {
                        formatData.AddField(@"Direction", String.Format(@"{0} ({1})", item0.OptionalCHANNELBITRATE.OptionalINFO.direction, NORRIRA.Decoder.Text.BraneNia.Tables.TransportChannelStatusReport_DirectionTable.Lookup(item0.OptionalCHANNELBITRATE.OptionalINFO.direction)));
                        formatData.AddField(@"RB Id", item0.OptionalCHANNELBITRATE.OptionalINFO.RbId);
                        if (item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL != null)
                        {
                            if (item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalDL != null)
                            {
                                formatData.AddField(@"rx crcErrors", item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalDL.rx_crcErrors);
                                formatData.AddField(@"rx blocks", item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalDL.rx_blocks);
                                formatData.AddField(@"rx bits", item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalDL.rx_bits);
                            }
                            if (item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalUL != null)
                            {
                                var tmpString1 = String.Empty;
                                if (item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalUL.Retransmissions == 65535)
                                {
                                    tmpString1 = @"Good RTTX Only";
                                }
                                else
                                {
                                    tmpString1 = String.Format(@"{0}", item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalUL.Retransmissions);
                                }
                                formatData.AddField(@"Retransmissions", tmpString1);
                                formatData.AddField(@"tx blocks", item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalUL.tx_blocks);
                                formatData.AddField(@"tx bits", item0.OptionalCHANNELBITRATE.OptionalINFO.OptionalFULL.OptionalUL.tx_bits);
                            }

                        }
                    }

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Tries to format a message.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Format data instance.</param>
        /// <param name="context">Context informaion.</param>
        /// <returns>True if formatting was performed, false otherwise.</returns>
        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var decodedMessage = default(Boolean);
            var typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpRlcChannelBitrate;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decodedMessage = true;
            }
            return decodedMessage;
        }

        #endregion
    }
}
