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
    using message = NORRIRA.Decoder.Messages.Pritatro.PritatroGsmDedicatedModeReport;
    using elements = NORRIRA.Decoder.Messages.Pritatro.PritatroGsmDedicatedModeReport;
    [Message(ExtendedMessageIdentification.PRITATRO_GSM_DEDICATED_MODE_REPORT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Dedicated Mode Report")]
    public static class PritatroGsmDedicatedModeReport {
        private static void FormatMessage(message message, FormatData formatData, TextDecoderContext context) { {
                if (message.TryDecodeMessage()) {
                    var uniqueFormatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if ((uniqueFormatMethod != null)) {
                        uniqueFormatMethod.Invoke(null, new object[] { message, formatData, context });
                    }
                    formatData.AddField("Channel Type", String.Format("{0},{1}", message.ChannelType, Tables.PritatroChannelTypeTable.Lookup(message.ChannelType)));
                    formatData.AddField("TN", message.TN);
                    formatData.AddField("Vocoder", String.Format("{0},{1}", message.Vocoder, Tables.PritatroVocoderTable.Lookup(message.Vocoder)));
                    formatData.AddField("Tx Power", message.TxPower);
                    formatData.AddField("Serving Cell Rx Lev", message.ServingCellRxLev);
                    formatData.AddField("Radio Link Timeout Counter", message.RadioLinkTimeoutCounter);
                    formatData.AddField("Nof Neighbour Cells", message.NofNeighbourCells);
                    {
                        System.String prefix = string.Empty;
                        if ((message.Neighbours != null)) {
                            formatData.BeginArray("Neighbours", string.Empty);
                            {
                                foreach (elements.NeighboursElement element_NeighboursElement in message.Neighbours) {
                                    formatData.BeginArrayItem(prefix);
                                    formatData.AddField("Bcch Arfcn", element_NeighboursElement.BcchArfcn);
                                    formatData.AddField("Rx Lev", element_NeighboursElement.RxLev);
                                    IePritatroBsic.FormatIE(element_NeighboursElement.bsic, formatData, context);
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
