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
    [Message(MessageIdentity.JALMEVIK_VOICE_MO_CALL_END)]
    [DisplayName("Voice MO Call End Report")]
    public static class JalmeVikVoiceMOCallEnd {
        private static void FormatMessage(NORRIRA.Decoder.Messages.JalmeVik.JalmeVikVoiceMOCallEnd message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("EnodeB::TdmpOutgoingCallInitiationTimeout", Assembly.GetExecutingAssembly());
            
                if (formatMessageMethod != null) {
                    formatMessageMethod.Invoke(null, new Object[] { message, formatData, context });
                }
            
                formatData.AddField("Can Not Receive Ringing Tone", message.NumberOfCalls);
                formatData.AddField("Can Not Receive Ringing Tone", message.SuccessRate);
            }
        }

        public static Boolean FormatMessage(MessageBase message, FormatData formatData, TextDecoderContext context) {
            Boolean isMessageDecoded = false;
            if (message is NORRIRA.Decoder.Messages.JalmeVik.JalmeVikVoiceMOCallEnd) {
                FormatMessage((NORRIRA.Decoder.Messages.JalmeVik.JalmeVikVoiceMOCallEnd)message, formatData, context);
                isMessageDecoded = true;
            }
            return isMessageDecoded;
        }
    }
}
