using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using System.Reflection;
using LTEMessageDefinition = NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierAirLinkSummary;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.CDMA_1X_EVDO_MULTICARRIER_AIR_LINK_SUMMARY)] // 0x6B96
    [System.ComponentModel.DisplayName("EV-DO Multicarrier Air Link Summary")]
    public static class Qualcomm1xEvdoMulticarrierAirLinkSummary
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierAirLinkSummary message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo SpecificFormatMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm1xEvdoMulticarrierAirLinkSummary", Assembly.GetExecutingAssembly());
                if (SpecificFormatMessageMethod != null)
                {
                    SpecificFormatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("NumCarriers", message.NumCarriers);
                formatData.AddField("Str", message.Str);
                formatData.AddField("RefSubAsetLockedMode", message.RefSubAsetLockedMode);
                string ComSubItemKey = String.Empty;
                if (message.CarriersInfo != null)
                {
                    formatData.BeginArray("CarriersInfo", String.Empty);
                    foreach (LTEMessageDefinition.CarriersInfoElement item in message.CarriersInfo)
                    {
                        formatData.BeginArrayItem(ComSubItemKey);
                        formatData.BeginIE(IeQualcommCarrierID.GetName(item.CarrierId), IeQualcommCarrierID.GetValueText(item.CarrierId));
                        IeQualcommCarrierID.FormatIE(item.CarrierId, formatData, context);
                        formatData.EndIE();
                        string ComSubItemKey1 = String.Empty;
                        if (item.PerSlot != null)
                        {
                            formatData.BeginArray("PerSlot", String.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot item1 in item.PerSlot)
                            {
                                formatData.BeginArrayItem(ComSubItemKey1);
                                formatData.BeginIE(IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot.GetName(item1), IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot.GetValueText(item1));
                                IeQualcomm1xEvdoMulticarrierAirLinkSummary_PerSlot.FormatIE(item1, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        string ComSubItemKey2 = String.Empty;
                        if (item.ActiveSetPilots != null)
                        {
                            formatData.BeginArray("ActiveSetPilots", String.Empty);
                            foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots item2 in item.ActiveSetPilots)
                            {
                                formatData.BeginArrayItem(ComSubItemKey2);
                                formatData.BeginIE(IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots.GetName(item2), IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots.GetValueText(item2));
                                IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots.FormatIE(item2, formatData, context);
                                formatData.EndIE();
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.BeginIE(IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo.GetName(item.BASPInfo), IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo.GetValueText(item.BASPInfo));
                        IeQualcomm1xEvdoMulticarrierAirLinkSummary_BASPInfo.FormatIE(item.BASPInfo, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("NumBadPkts", item.NumBadPkts);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormated = false;
            if (message is NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierAirLinkSummary)
            {
				FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMulticarrierAirLinkSummary)message, formatData, context);
                isFormated = true;
            }
            return isFormated;
        }
    }
}
