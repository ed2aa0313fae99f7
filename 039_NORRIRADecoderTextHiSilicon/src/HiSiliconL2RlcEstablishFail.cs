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
    [MessageAttribute(MessageIdentity.HiSiliconL2RlcEstablishFail)]
    [DisplayName(@"L2 RLC Establish Fail")]
    public static class HiSiliconL2RlcEstablishFail
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2RlcEstablishFail message, FormatData formatData, TextDecoderContext context)
        {
            if (
                message.TryDecodeMessage())
            {
                MethodInfo nameChangedMethod = TextUtility.GetFormatMessageMethod("HiSiliconNameChanged", Assembly.GetExecutingAssembly());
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
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = default(bool);
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2RlcEstablishFail specificMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2RlcEstablishFail;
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
