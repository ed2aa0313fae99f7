namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconSysUeLogCfgVersion2Request)]
    [DisplayName(@"Log Configuration Version 2 Request")]
    public static class HiSiliconSysUeLogCfgVersion2Request
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSysUeLogCfgVersion2Request message, FormatData formatData, TextDecoderContext context)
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

                IeHiSiliconSysUeLogCfgReqContent.FormatIE(message.Content, formatData, context);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = default(bool);
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSysUeLogCfgVersion2Request specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconSysUeLogCfgVersion2Request;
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
