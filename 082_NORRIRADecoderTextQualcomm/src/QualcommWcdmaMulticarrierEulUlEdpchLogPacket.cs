using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using IdentityRepository = NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x4442)]
    [DisplayName("Multicarrier EUL UL EDPCH Log Packet")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommWcdmaMulticarrierEulUlEdpchLogPacket
    {
        // Private helper methods

        private static void FormatMessage(Messages.Qualcomm.QualcommWcdmaMulticarrierEulUlEdpchLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
                {
                    MethodInfo customFormatMessage = TextUtility.GetFormatMessageMethod(StringResources.Get(22113), Assembly.GetExecutingAssembly());
                if (customFormatMessage != null)
                    {
                        customFormatMessage.Invoke(null, new object[] { message, formatData, context });
                    }

                        formatData.AddField(StringResources.Get(46333), message.Version);
                        string carrierStateName = String.Empty;
                    carrierStateName = string.Format(StringResources.Get(46436), Text.Qualcomm.Tables.CarrierStateTable.Lookup(message.CarrierState));
                    formatData.AddField(StringResources.Get(17028), carrierStateName);

                        formatData.AddField(StringResources.Get(10218), string.Format(StringResources.Get(21697), message.EUL_TTI, Text.Qualcomm.Tables.Q_HSUPA_TTITable.Lookup(message.EUL_TTI)));

                        formatData.AddField(StringResources.Get(18441), message.ETFCI_TABLE);

                        formatData.AddField(StringResources.Get(19009), message.NUM_SAMPLES);

                        formatData.AddField(StringResources.Get(28863), message.NUM_FRAMES);
                        formatData.AddField(StringResources.Get(20667), message.START_FRAME_NUM);
                        var secondStartFrameNumName = String.Empty;
                        if (message.EDPHInfo != null)
                        {
                            formatData.BeginArray(StringResources.Get(31762), string.Empty);
                            foreach (Messages.Qualcomm.QualcommWcdmaMulticarrierEulUlEdpchLogPacket.EDPHInfoElement item in message.EDPHInfo)
                            {
                                formatData.BeginArrayItem(secondStartFrameNumName);
                                formatData.AddField(StringResources.Get(10393), item.RETRAN_NUM);
                                formatData.AddField(StringResources.Get(8276), item.HBIT);
                                formatData.AddField(StringResources.Get(58493), item.RSN);
                                formatData.AddField(StringResources.Get(17907), item.DPCH_PRESENT);
                                formatData.AddField(StringResources.Get(15816), item.ERAM_IDX);
                                formatData.AddField(StringResources.Get(37535), item.NUM_DTX);
                                formatData.AddField(StringResources.Get(63015), string.Format(StringResources.Get(21697), item.ETFCI, EdchTransportBlockSizeCalculator.GetBlockSizeFromTtiAndTableIndexAndEtfci(message.EUL_TTI, message.ETFCI_TABLE, item.ETFCI)));
                                formatData.AddField(StringResources.Get(21964), string.Format(StringResources.Get(21697), item.SF_NUM_CODES, Text.Qualcomm.Tables.Q_HSUPA_SFTable.Lookup(item.SF_NUM_CODES)));
                                formatData.AddField(StringResources.Get(38052), item.BETA_ED_ON);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        if (message.OptionalSecondEUL_TTI != null)
                        {
                            formatData.AddField(StringResources.Get(8550), string.Format(StringResources.Get(21697), message.OptionalSecondEUL_TTI, Text.Qualcomm.Tables.Q_HSUPA_TTITable.Lookup(message.OptionalSecondEUL_TTI.Value)));
                            formatData.AddField(StringResources.Get(45494), message.OptionalSecondETFCI_TABLE);
                            formatData.AddField(StringResources.Get(25954), message.OptionalSecondNUM_SAMPLES);
                            formatData.AddField(StringResources.Get(40601), message.OptionalSecondNUM_FRAMES);
                            formatData.AddField(StringResources.Get(51449), message.SecondSTART_FRAME_NUM);
                            var secondarySecondStartFrameNumName = String.Empty;
                            if (message.OptionalSecondEDPHInfo != null)
                            {
                                formatData.BeginArray(StringResources.Get(15265), string.Empty);
                                foreach (Messages.Qualcomm.QualcommWcdmaMulticarrierEulUlEdpchLogPacket.SecondEDPHInfoElement item in message.OptionalSecondEDPHInfo)
                                {
                                    formatData.BeginArrayItem(secondarySecondStartFrameNumName);
                                    formatData.AddField(StringResources.Get(10393), item.RETRAN_NUM);
                                    formatData.AddField(StringResources.Get(8276), item.HBIT);
                                    formatData.AddField(StringResources.Get(58493), item.RSN);
                                    formatData.AddField(StringResources.Get(17907), item.DPCH_PRESENT);
                                    formatData.AddField(StringResources.Get(15816), item.ERAM_IDX);
                                    formatData.AddField(StringResources.Get(37535), item.NUM_DTX);
                                    formatData.AddField(StringResources.Get(63015), string.Format(StringResources.Get(21697), item.ETFCI, EdchTransportBlockSizeCalculator.GetBlockSizeFromTtiAndTableIndexAndEtfci(message.EUL_TTI, message.ETFCI_TABLE, item.ETFCI)));
                                    formatData.AddField(StringResources.Get(21964), string.Format(StringResources.Get(21697), item.SF_NUM_CODES, Text.Qualcomm.Tables.Q_HSUPA_SFTable.Lookup(item.SF_NUM_CODES)));
                                    formatData.AddField(StringResources.Get(38052), item.BETA_ED_ON);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                        formatData.BeginIE(IeEUL_FrameInfo.GetName(message.FrameInfo), IeEUL_FrameInfo.GetValueText(message.FrameInfo));
                        IeEUL_FrameInfo.FormatIE(message.FrameInfo, formatData, context);
                        formatData.EndIE();
                        if (message.OptionalSecondaryFrameInfo != null)
                        {
                            formatData.BeginIE(IeEUL_FrameInfo.GetName(message.OptionalSecondaryFrameInfo), IeEUL_FrameInfo.GetValueText(message.OptionalSecondaryFrameInfo));
                            IeEUL_FrameInfo.FormatIE(message.OptionalSecondaryFrameInfo, formatData, context);
                            formatData.EndIE();
                        }
                }
        }

        // Public static methods
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            Messages.Qualcomm.QualcommWcdmaMulticarrierEulUlEdpchLogPacket typedMessage = message as Messages.Qualcomm.QualcommWcdmaMulticarrierEulUlEdpchLogPacket;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
