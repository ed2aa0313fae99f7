namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;

    [Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TEMSMESSAGEID_NOTIFICATION_NCH)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Notification/(NCH)")]
    public static class NotificationNch
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.NotificationNch message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo fmMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (fmMethod != null)
                {
                    fmMethod.Invoke(null, new object[] { message, formatData, context });
                }
                
                // IE NT N Rest Octets (IE_NT_NRestOctets)
                IeNT_NRestOctets.FormatIE(message.Rest, formatData, context);
            }
        }
        
        [Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formated = false;
            if (message is NORRIRA.Decoder.Messages.L3.NotificationNch)
            {
                FormatMessage((NORRIRA.Decoder.Messages.L3.NotificationNch)message, formatData, context);
                formated = true;
            }
            return formated;
        }
    }
}
