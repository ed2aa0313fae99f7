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
    using message = NORRIRA.Decoder.Messages.Pritatro.PritatroGsm3GCellReport;
    using elements = NORRIRA.Decoder.Messages.Pritatro.PritatroGsm3GCellReport;
    [Message(ExtendedMessageIdentification.PRITATRO_GSM_3G_CELL_REPORT)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM 3G Cell Report")]
    public static class PritatroGsm3GCellReport {
        private static void FormatMessage(message message, FormatData formatData, TextDecoderContext context) { {
                if (message.TryDecodeMessage()) {
                    var uniqueFormatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if ((uniqueFormatMethod != null)) {
                        uniqueFormatMethod.Invoke(null, new object[] { message, formatData, context });
                    }
                    formatData.AddField("No Of Uarfcns", message.NoOfUarfcns);
                    formatData.AddField("Measurement Type", String.Format("{0},{1}", message.MeasurementType, Tables.RscpOrEcNoTable.Lookup(message.MeasurementType)));
                    {
                        System.String prefix = string.Empty;
                        if ((message.Uarfcns != null)) {
                            formatData.BeginArray("Uarfcns", string.Empty);
                            {
                                foreach (elements.UarfcnsElement element_UarfcnsElement in message.Uarfcns) {
                                    formatData.BeginArrayItem(prefix);
                                    formatData.AddField("UARFCN", element_UarfcnsElement.UARFCN);
                                    formatData.AddField("Utra Carrier Rssi", element_UarfcnsElement.UtraCarrierRssi);
                                    formatData.AddField("No Of Cells", element_UarfcnsElement.NoOfCells);
                                    {
                                        System.String prefix_0 = string.Empty;
                                        if ((element_UarfcnsElement.Cells != null)) {
                                            formatData.BeginArray("Cells", string.Empty);
                                            {
                                                foreach (elements.UarfcnsElement.CellsElement element_CellsElement in element_UarfcnsElement.Cells) {
                                                    formatData.BeginArrayItem(prefix_0);
                                                    formatData.AddField("Scrambling Code", element_CellsElement.ScramblingCode);
                                                    formatData.AddField("Detect Flag", String.Format("{0},{1}", element_CellsElement.DetectFlag, Tables.PritatroDetectFlagTable.Lookup(element_CellsElement.DetectFlag)));
                                                    System.String value_2 = string.Empty;
                                                    {
                                                        if ((element_CellsElement.MeasurementValue == 127)) {
                                                            value_2 = "MEAS OUT OF RANGE";
                                                        }
                                                        else {
                                                            value_2 = String.Format("{0}", element_CellsElement.MeasurementValue);
                                                        }
                                                    }
                                                    formatData.AddField("Measurement Value", value_2);
                                                    formatData.EndArrayItem();
                                                }
                                            }
                                            formatData.EndArray();
                                        }
                                        else {
                                        }
                                    }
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
