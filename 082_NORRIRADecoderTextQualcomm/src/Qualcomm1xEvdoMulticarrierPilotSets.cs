namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("EV-DO Multicarrier Pilot Sets"), Message(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets)]
    public static class Qualcomm1xEvdoMulticarrierPilotSets
    {
        private static void FormatMessage(Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPilotSets message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("PnIncrement", message.PnIncrement);
                formatData.AddField("SearcherState", string.Format("{0} [{1}]", message.SearcherState, QualcommEvDoSearcherStateTable.Lookup(message.SearcherState)), new object[0]);
                formatData.AddField("ActiveSetCount", message.ActiveSetCount);
                formatData.AddField("ActiveSetSearchWindowSize", message.ActiveSetSearchWindowSize);
                formatData.AddField("SlotCount", message.SlotCount);
                if (message.OptionalActiveSetInfo != null)
                {
                    formatData.BeginArray("OptionalActiveSetInfo", string.Empty);
                    foreach (Messages.Qualcomm.IeMulticarrierActiveSetPilotData data2 in message.OptionalActiveSetInfo)
                    {
                        string str2 = string.Empty;
                        formatData.BeginArrayItem(str2);
                        IeMulticarrierActiveSetPilotData.FormatIE(data2, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("CandidateSetSearchWindowSize", message.CandidateSetSearchWindowSize);
                formatData.AddField("CandidateSetCount", message.CandidateSetCount);
                if (message.OptionalCandidateSetInfo != null)
                {
                    formatData.BeginArray("OptionalCandidateSetInfo", string.Empty);
                    foreach (Messages.Qualcomm.IeMulticarrierCandidateSetPilotData data3 in message.OptionalCandidateSetInfo)
                    {
                        string str4 = string.Empty;
                        formatData.BeginArrayItem(str4);
                        IeMulticarrierCandidateSetPilotData.FormatIE(data3, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("NeighborSetCount", message.NeighborSetCount);
                formatData.AddField("RemainingSetSearchWindowSize", message.RemainingSetSearchWindowSize);
                formatData.AddField("RemainingSetChannel", message.RemainingSetChannel);
                if (message.OptionalNeighborSetInfo != null)
                {
                    formatData.BeginArray("OptionalNeighborSetInfo", string.Empty);
                    foreach (Messages.Qualcomm.IeMulticarrierNeighborSetPilotData data4 in message.OptionalNeighborSetInfo)
                    {
                        string str5 = string.Empty;
                        formatData.BeginArrayItem(str5);
                        IeMulticarrierNeighborSetPilotData.FormatIE(data4, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPilotSets message2 = message as Messages.Qualcomm.Qualcomm1xEvdoMulticarrierPilotSets;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
