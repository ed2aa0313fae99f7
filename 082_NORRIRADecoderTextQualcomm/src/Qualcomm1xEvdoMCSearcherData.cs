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
    [DisplayName("EV-DO Multicarrier Searcher Data")]
    [Message((MessageIdentity) 0x6B97)]
    public static class Qualcomm1xEvdoMCSearcherData
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCSearcherData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

                formatData.AddField("Version", message.Version);
                formatData.AddField("SlotCount", message.SlotCount);
                formatData.AddField("TimeToSearch", message.TimeToSearch);

                var searchState = string.Empty;
                searchState = string.Format("{0}",
                    QualcommEvDoMCSearcherStateTable.Lookup(message.SearchState));
                formatData.AddField("SearchState", searchState);

                var searchSubstate = string.Empty;
                searchSubstate = string.Format("{0}",
                    QualcommEvDoMCSearcherStateTable.Lookup(message.SearchSubstate));
                formatData.AddField("SearchSubstate", searchSubstate);
                formatData.AddField("SearchWindow", message.SearchWindow);
                formatData.AddField("MSTRx8", message.MSTRx8);
                formatData.AddField("EQEnabled", message.EQEnabled);
                formatData.AddField("NumCarriers", message.NumCarriers);

                var tabs = string.Empty;
                if (message.Carrier != null)
                {
                    formatData.BeginArray("Carrier", string.Empty);

                    foreach (var carrierElement in message.Carrier)
                    {
                        formatData.BeginArrayItem(tabs);
                        formatData.BeginIE(IeQualcommCarrierID.GetName(carrierElement.CarrierID),
                            IeQualcommCarrierID.GetValueText(carrierElement.CarrierID));
                        IeQualcommCarrierID.FormatIE(carrierElement.CarrierID, formatData, context);
                        formatData.EndIE();
                        formatData.AddField("BestASPIndex", carrierElement.BestASPIndex);
                        formatData.AddField("NumPilots", carrierElement.NumPilots);

                        var tabs1 = string.Empty;

                        if (carrierElement.PilotInfo != null)
                        {
                            formatData.BeginArray("PilotInfo", string.Empty);

                            foreach (var pilotInfo in carrierElement.PilotInfo)
                            {
                                formatData.BeginArrayItem(tabs1);
                                formatData.BeginIE(IeQualcommEvDoMCSearcherPilotData.GetName(pilotInfo),
                                    IeQualcommEvDoMCSearcherPilotData.GetValueText(pilotInfo));
                                IeQualcommEvDoMCSearcherPilotData.FormatIE(pilotInfo, formatData, context);
                                formatData.EndIE();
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

            var candidate = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoMCSearcherData;
            if (candidate != null)
            {
                FormatMessage(candidate, formatData, context);
                messageMatched = true;
            }

            return messageMatched;
        }
    }
}
