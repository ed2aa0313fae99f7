namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("EV-DO Reverse Link Packet Summary"), Message(MessageIdentity.Qualcomm1xEvdoReverseLinkPacketSummary)]
    public static class Qualcomm1xEvdoReverseLinkPacketSummary
    {
        private static void FormatMessage(Messages.Qualcomm.Qualcomm1xEvdoReverseLinkPacketSummary message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("ReverseRateLimit", string.Format("{0} [{1}]", message.ReverseRateLimit, QualcommReverseRateMappingTable.Lookup(message.ReverseRateLimit)), new object[0]);
                formatData.AddField("CurrentRate", string.Format("{0} [{1}]", message.CurrentRate, QualcommReverseRateMappingTable.Lookup(message.CurrentRate)), new object[0]);
                formatData.AddField("CombinedBusyBit", message.CombinedBusyBit);
                formatData.AddField("RandomVariable", message.RandomVariable);
                formatData.AddField("TransitionProbability", message.TransitionProbability);
                formatData.AddField("PA_Max", string.Format("{0} [{1}]", message.PA_Max, QualcommReverseRateMappingTable.Lookup(message.PA_Max)), new object[0]);
                formatData.AddField("ConditionRRI", string.Format("{0} [{1}]", message.ConditionRRI, QualcommReverseRateMappingTable.Lookup(message.ConditionRRI)), new object[0]);
                formatData.AddField("ActualRRI", string.Format("{0} [{1}]", message.ActualRRI, QualcommReverseRateMappingTable.Lookup(message.ActualRRI)), new object[0]);
                formatData.AddField("NumPadBytes", message.NumPadBytes);
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            Messages.Qualcomm.Qualcomm1xEvdoReverseLinkPacketSummary message2 = message as Messages.Qualcomm.Qualcomm1xEvdoReverseLinkPacketSummary;
            if (message2 != null)
            {
                FormatMessage(message2, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
