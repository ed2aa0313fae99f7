using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.CarrierSpecificRlhPcpPacketStatsV2)]
    [DisplayName("EV-DO Multicarrier PCP Packet Statistics")]
    public static class Qualcomm1xEvdoMulticarrierPCPPacketStatistics
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPCPPacketStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                 MethodInfo formatMessageMethod;
                formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("LogRecordNumber", message.LogRecordNumber);
                formatData.AddField("SubFrameCount", message.SubFrameCount);
                formatData.AddField("PreviousChosenComboId", message.PreviousChosenComboId);
                formatData.AddField("NumberCombos", message.NumberCombos);
                if (message.Combos != null)
                {
                    formatData.BeginArray("Combos", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPCPPacketStatistics.CombosElement lsCombos in message.Combos)
                    {
                        string sComboItem = string.Empty;
                        formatData.BeginArrayItem(sComboItem);
                        formatData.AddField("ComboId", lsCombos.ComboId);
                        formatData.AddField("NumberCarriers", lsCombos.NumberCarriers);

                        if (lsCombos.Carriers != null)
                        {
                            formatData.BeginArray("Carriers", string.Empty);

                            foreach (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPCPPacketStatistics.CombosElement.CarriersElement lsCarriers in lsCombos.Carriers)
                            {
                                string sCarriersItem = string.Empty;
                                formatData.BeginArrayItem(sCarriersItem);
                                formatData.AddField("CarrierId", lsCarriers.CarrierId);
                                formatData.AddField("PreviousSubframeCancelled", lsCarriers.PreviousSubframeCancelled);
                                formatData.AddField("IsFormatB", lsCarriers.IsFormatB);
                                formatData.AddField("NumberOfFlows", lsCarriers.NumberOfFlows);

                                if (lsCarriers.TxFlows != null)
                                {
                                    formatData.BeginArray("TxFlows", string.Empty);

                                    foreach (NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPCPPacketStatistics.CombosElement.CarriersElement.TxFlowsElement lsTxFlows in lsCarriers.TxFlows)
                                    {
                                        string sTxFlowsItem = string.Empty;
                                        formatData.BeginArrayItem(sTxFlowsItem);
                                        formatData.AddField("MacFlowId", lsTxFlows.MacFlowId);
                                        formatData.AddField("TotalSizeRetransmitted", lsTxFlows.TotalSizeRetransmitted);

                                        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(lsTxFlows.HeaderBytesRetransmitted), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(lsTxFlows.HeaderBytesRetransmitted));
                                        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(lsTxFlows.HeaderBytesRetransmitted, formatData, context);
                                        formatData.EndIE();
                                        formatData.AddField("TotalSizeNewRLP", lsTxFlows.TotalSizeNewRLP);

                                        formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(lsTxFlows.HeaderBytesNewRLP), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(lsTxFlows.HeaderBytesNewRLP));
                                        NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(lsTxFlows.HeaderBytesNewRLP, formatData, context);
                                        formatData.EndIE();
                                        formatData.EndArrayItem();
                                    }

                                    formatData.EndArray();
                                }
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
            return;
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bDecoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPCPPacketStatistics msg = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPCPPacketStatistics;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                bDecoded = true;
            }
            return bDecoded;
        }
    }
}
