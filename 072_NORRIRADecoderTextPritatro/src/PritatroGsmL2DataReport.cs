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
    using message = NORRIRA.Decoder.Messages.Pritatro.PritatroGsmL2DataReport;
    using elements = NORRIRA.Decoder.Messages.Pritatro.PritatroGsmL2DataReport;
    [Message(ExtendedMessageIdentification.PRITATRO_GSM_L2_DATA_REPORT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM L2 Data Report")]
    public static class PritatroGsmL2DataReport {
        private static void FormatMessage(message message, FormatData formatData, TextDecoderContext context) { {
                if (message.TryDecodeMessage()) {
                    var uniqueFormatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if ((uniqueFormatMethod != null)) {
                        uniqueFormatMethod.Invoke(null, new object[] { message, formatData, context });
                    }
                    formatData.AddField("L2 Direction", String.Format("{0},{1}", message.L2Direction, Tables.PritatroDirectionTable.Lookup(message.L2Direction)));
                    formatData.AddField("L2 Length", message.L2Length);
                    {
                        System.String prefix = string.Empty;
                        if ((message.Data != null)) {
                            formatData.BeginArray("Data", string.Empty);
                            {
                                foreach (System.Byte element_ in message.Data) {
                                    prefix = String.Format("{0}", element_);
                                    formatData.BeginArrayItem(prefix);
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
