namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using global::System.Collections;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

[System.ComponentModel.DisplayNameAttribute("PDCP UL Configuration")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[Message((NORRIRA.IdentityRepository.MessageIdentity.QualcommLtePdcpUlConfiguration))]
public static class QualcommLtePdcpUlConfiguration
{
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpUlConfiguration message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        if (message.TryDecodeMessage())
        {
                System.Reflection.MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("1291428β318718828BC01fs0000680000", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                        formatMessageMethod.Invoke(null, new object[] {
                        message,
                        formatData,
                        context});
                }
                IeLtePdcpLogPacketStructure.FormatIE(message.Contents, formatData, context);
        }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        bool retVal = false;
        NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpUlConfiguration _message = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpUlConfiguration;
        if ((_message != null))
        {
                FormatMessage(_message, formatData, context);
                retVal = true;
        }
        return retVal;
        }
}
}
