namespace NORRIRA.Decoder.Text.JalmeVik {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.JalmeVik;
    using NORRIRA.Decoder.Text.JalmeVik.Tables;
    using NORRIRA.IdentityRepository;
    using MessageBase = NORRIRA.DataModel.Message;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.JALMEVIK_DATA_MOBILE_TOTAL)]
    [DisplayName("Mobile Data Transfer Change Report")]
    public static class JalmeVikDataMobileTotal {
        private static void FormatMessage(NORRIRA.Decoder.Messages.JalmeVik.JalmeVikDataMobileTotal message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("EnodeB::RoutingIndication", Assembly.GetExecutingAssembly());
            
                if (formatMessageMethod != null) {
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }
            
                formatData.AddField("Mobile Total Transmit", message.MobileTotalUl);
                formatData.AddField("Mobile Total Received", message.MobileTotalDl);
            }
        }

        public static Boolean FormatMessage(MessageBase message, FormatData formatData, TextDecoderContext context) {
            Boolean isMessageDecoded = false;
            if (message is NORRIRA.Decoder.Messages.JalmeVik.JalmeVikDataMobileTotal) {
                FormatMessage((NORRIRA.Decoder.Messages.JalmeVik.JalmeVikDataMobileTotal)message, formatData, context);
                isMessageDecoded = true;
            }
            return isMessageDecoded;
        }
    }
}
