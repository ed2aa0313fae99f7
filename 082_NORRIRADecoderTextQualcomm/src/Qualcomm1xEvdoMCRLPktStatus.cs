using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Multicarrier Reverse Link Packet Status")]
    [Message((MessageIdentity) 0x6BAA)]
    public static class Qualcomm1xEvdoMCRLPktStatus
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCRLPktStatus message, FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage",
                    Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] {message, formatData, context});


                formatData.AddField("Version", message.Version);
                formatData.AddField("NumCarriers", message.NumCarriers);

                var tabs = string.Empty;

                if (message.Carrier != null)
                {
                    formatData.BeginArray("Carrier", string.Empty);

                    foreach (var carrierElement in message.Carrier)
                    {
                        formatData.BeginArrayItem(tabs);
                        formatData.BeginIE(IeQualcommCarrierID.GetName(carrierElement.data),
                            IeQualcommCarrierID.GetValueText(carrierElement.data));
                        IeQualcommCarrierID.FormatIE(carrierElement.data, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("NumPackets", carrierElement.NumPackets);

                        var tabs1 = string.Empty;

                        if (carrierElement.RLPacket != null)
                        {
                            formatData.BeginArray("RLPacket", string.Empty);

                            foreach (var rlPacketElement in carrierElement.RLPacket)
                            {
                                formatData.BeginArrayItem(tabs1);
                                formatData.AddField("PacketID", rlPacketElement.PacketID);
                                formatData.AddField("DataBytesSent", rlPacketElement.DataBytesSent);
                                formatData.AddField("PARQ_NakReceived",
                                    string.Format("{0}: {1}", rlPacketElement.PARQ_NakReceived,
                                        Q_TrueFalseTable.Lookup(rlPacketElement.PARQ_NakReceived)));
                                formatData.AddField("AuxPilotEnable",
                                    string.Format("{0}: {1}", rlPacketElement.AuxPilotEnabled,
                                        Q_TrueFalseTable.Lookup(rlPacketElement.AuxPilotEnabled)));
                                formatData.AddField("TransmissionMode",
                                    string.Format("{0}: {1}", rlPacketElement.TransmissionMode,
                                        QualcommTransmissionModeTable.Lookup(rlPacketElement.TransmissionMode)));
                                formatData.AddField("Interlace", rlPacketElement.Interlace);
                                formatData.AddField("SubPackets", rlPacketElement.SubPackets);
                                formatData.AddField("PacketSizeIndex",
                                    string.Format("{0}: {1}", rlPacketElement.PacketSizeIndex,
                                        Qualcomm1285_PacketSizeTable.Lookup(rlPacketElement.PacketSizeIndex)));

                                var tabs2 = string.Empty;

                                if (rlPacketElement.T2P_PerSubFrame != null)
                                {
                                    formatData.BeginArray("T2P_PerSubFrame", string.Empty);

                                    foreach (var t2PperSubFrame in rlPacketElement.T2P_PerSubFrame)
                                    {
                                        var data = t2PperSubFrame;
                                        tabs2 = string.Format("{0} ({1} dB)", data, data / 4d);
                                        formatData.BeginArrayItem(tabs2);
                                        formatData.EndArrayItem();
                                    }

                                    formatData.EndArray();
                                }

                                var tabs3 = string.Empty;

                                if (rlPacketElement.RriGain_PerSubFrame != null)
                                {
                                    formatData.BeginArray("RriGain_PerSubFrame", string.Empty);

                                    foreach (var rriGainPerSubFrame in rlPacketElement.RriGain_PerSubFrame)
                                    {
                                        var data = rriGainPerSubFrame;
                                        tabs3 = string.Format("{0} ({1} dB)", data, data / 4d);
                                        formatData.BeginArrayItem(tabs3);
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
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var messageMatched = false;

            var candidate = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCRLPktStatus;
            if (candidate != null)
            {
                FormatMessage(candidate, formatData, context);
                messageMatched = true;
            }

            return messageMatched;
        }
    }
}
