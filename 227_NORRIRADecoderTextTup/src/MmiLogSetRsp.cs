namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Properties;
    using NORRIRA.IdentityRepository;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayNameAttribute("MMI_LOG_SET_RSP")]
    [Message(MessageIdentity.MMI_LOG_SET_RSP)]
    public static class MmiLogSetRsp
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiLogSetRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Resources.RootPath_Names, Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                formatData.BeginIE(message.result.GetName(), message.result.GetValueText());
                message.result.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isDecoded = false;
            NORRIRA.Decoder.Messages.Tup.MmiLogSetRsp decodedMessage = (message as NORRIRA.Decoder.Messages.Tup.MmiLogSetRsp);
            if ((decodedMessage != null))
            {
                FormatMessage(decodedMessage, formatData, context);
                isDecoded = true;
            }
            return isDecoded;
        }
    }
}
