#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Pritatro {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using message = NORRIRA.Decoder.Messages.Pritatro.PritatroDownlinkTransportChannelStatisticsReport;
    using elements = NORRIRA.Decoder.Messages.Pritatro.PritatroDownlinkTransportChannelStatisticsReport;
    [Message(ExtendedMessageIdentification.PRITATRO_DOWNLINK_TRANSPORT_CHANNEL_STATISTICS_REPORT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Downlink Transport Channel Statistics Report")]
    public static class PritatroDownlinkTransportChannelStatisticsReport {
        private static void FormatMessage(message message, FormatData formatData, TextDecoderContext context) { {
                if (message.TryDecodeMessage()) {
                    var uniqueFormatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if ((uniqueFormatMethod != null)) {
                        uniqueFormatMethod.Invoke(null, new object[] { message, formatData, context });
                    }
                    formatData.AddField("Tr Ch Numbers", message.TrChNumbers);
                    formatData.AddField("Tr Ch Type", String.Format("{0},{1}", message.TrChType, Tables.PritatroRakeTransportChannelType_DlTable.Lookup(message.TrChType)));
                    {
                        System.String prefix = string.Empty;
                        if ((message.TransportChannels != null)) {
                            formatData.BeginArray("Transport Channels", string.Empty);
                            {
                                foreach (elements.TransportChannelsElement element_TransportChannelsElement in message.TransportChannels) {
                                    formatData.BeginArrayItem(prefix);
                                    formatData.AddField("Tr Ch Id", element_TransportChannelsElement.TrChId);
                                    formatData.AddField("Nr Of Error Blocks", element_TransportChannelsElement.NrOfErrorBlocks);
                                    formatData.AddField("Nr Of Tr Blocks", element_TransportChannelsElement.NrOfTrBlocks);
                                    formatData.EndArrayItem();
                                }
                            }
                            formatData.EndArray();
                        }
                        else {
                        }
                    }
                    IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
                }
                else {
                }
            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) { {
                var handled = false;
                {
                    var castedMessage = message as message;
                    if ((castedMessage != null)) {
                        FormatMessage(castedMessage, formatData, context);
                        handled = true;
                    }
                    else {
                    }
                }
                return handled;
            }
        }
    }
}
#pragma warning restore 1591
