namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using HiSiliconInterlayerTdsHsupaInformationMsg = NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsHsupaInformation;

    /// <summary>
    /// Interlayer TDS HSUPA Information
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSilicon_InterlayerTdsHsupaInformation)]
    [DisplayName("Interlayer TDS HSUPA Information")]
    public static class HiSiliconInterlayerTdsHsupaInformation
    {
        /// <summary>
        /// Format HiSilicon_InterlayerTdsHsupaInformation message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        private static void FormatMessage(HiSiliconInterlayerTdsHsupaInformationMsg message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo coreFormatter = TextUtility.GetFormatMessageMethod(Messages.MessageIds.GenericL3messageInfoContainerMessage, Assembly.GetExecutingAssembly());
                if (null != coreFormatter)
                {
                    coreFormatter.Invoke(
                        null,
                        new object[]
                        {
                        message, formatData, context
                        });
                }

                string messageText = string.Empty;

                messageText = string.Format("{0}", message.NonScheduleAckOrNack);
                formatData.AddField("HICH-r5INTERACKorNACK", messageText);
                formatData.AddField("HICH-r5PEbase", message.Pebase);
                formatData.AddField("QAM-pfINTPOWERRESSOURCERELATINFORELATED_NODBINFO", message.PowerResourceRelatedInformationByNodeB);
                formatData.AddField("QAM-pfINTRESSOURCERELATINFOCODERELATED_INFO", message.CodeResourceRelatedInformation);
                formatData.AddField("TS-RESSOURCEINFO", message.TimeSlotResourceInformation);
                formatData.AddField("DURATION", message.ResourceDurationIndicator);
                formatData.AddField("EUCCH-NUMINDICATION", message.EucchNumInd);
                formatData.AddField("ScheduledHARQTransmissionID", message.ScheduledHarqId);
                formatData.AddField("NonScheduledACKorNACK", message.harqIndPresent);
                messageText = string.Empty;
                messageText = string.Format("{0}", message.ScheduledAckOrNack);
                formatData.AddField("HSSCCH-ACKORNACK", messageText);
                formatData.AddField("NonScheduledHARQTransmissionID", message.NonScheduledHarqId);
                messageText = string.Empty;

                formatData.AddField("AGCHTimes", message.agchTimes);
            }
        }

        /// <summary>
        /// Format HiSilicon_InterlayerTdsHsupaInformation message.
        /// </summary>
        /// <param name="message">DataModel message</param>
        /// <param name="formatData">formatted data storage</param>
        /// <param name="context">TextDecoderContext</param>
        /// <returns>true if formatted, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool unknownMessage = false;
            HiSiliconInterlayerTdsHsupaInformationMsg detailMsg = message as HiSiliconInterlayerTdsHsupaInformationMsg;
            if (null != detailMsg)
            {
                FormatMessage(detailMsg, formatData, context);
                unknownMessage = true;
            }

            return unknownMessage;
        }
    }
}
