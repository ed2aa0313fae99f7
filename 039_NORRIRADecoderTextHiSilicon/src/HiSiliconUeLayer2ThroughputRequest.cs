namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconUeLayer2ThroughputRequest)]
    [DisplayName(@"UE Layer 2 Throughput Request")]
    public static class HiSiliconUeLayer2ThroughputRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeLayer2ThroughputRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (
                message.TryDecodeMessage())
            {
                MethodInfo nameChangedMethod = TextUtility.GetFormatMessageMethod("HiSiliconUlayer2Throughput", Assembly.GetExecutingAssembly());
                if (
                    nameChangedMethod != null)
                {
                    nameChangedMethod.Invoke(null, new object[]
                        {
                            message, 
                            formatData, 
                            context
                        });
                }

                string startSwitch = string.Empty;
                startSwitch = string.Format("{0}", StartSwitch32Table.Lookup(message.StartSwitch));
                formatData.AddField("Start Switch", startSwitch);
                formatData.AddField("Report Period", message.ReportPeriod);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = default(bool);
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeLayer2ThroughputRequest specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeLayer2ThroughputRequest;
            if (
                specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
