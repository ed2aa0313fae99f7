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
    using message = NORRIRA.Decoder.Messages.Pritatro.PritatroPdcpSduStatsReport;
    using elements = NORRIRA.Decoder.Messages.Pritatro.PritatroPdcpSduStatsReport;
    [Message(ExtendedMessageIdentification.PRITATRO_PDCP_SDU_STATISTICS_REPORT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PDCP SDU Statistics Report")]
    public static class PritatroPdcpSduStatsReport {
        private static void FormatMessage(message message, FormatData formatData, TextDecoderContext context) { {
                if (message.TryDecodeMessage()) {
                    var uniqueFormatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if ((uniqueFormatMethod != null)) {
                        uniqueFormatMethod.Invoke(null, new object[] { message, formatData, context });
                    }
                    formatData.AddField("No Of NSAPI", message.NoOfNSAPI);
                    {
                        System.String prefix = string.Empty;
                        if ((message.NSAPIData != null)) {
                            formatData.BeginArray("NSAPIData", string.Empty);
                            {
                                foreach (elements.NSAPIDataElement element_NSAPIDataElement in message.NSAPIData) {
                                    formatData.BeginArrayItem(prefix);
                                    formatData.AddField("NSAPI", element_NSAPIDataElement.NSAPI);
                                    formatData.AddField("Act Flag", element_NSAPIDataElement.ActFlag);
                                    formatData.AddField("Transmitted SDU", element_NSAPIDataElement.TransmittedSDU);
                                    formatData.AddField("Transmitted Bytes", element_NSAPIDataElement.TransmittedBytes);
                                    formatData.AddField("Received SDU", element_NSAPIDataElement.ReceivedSDU);
                                    formatData.AddField("Received Bytes", element_NSAPIDataElement.ReceivedBytes);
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
