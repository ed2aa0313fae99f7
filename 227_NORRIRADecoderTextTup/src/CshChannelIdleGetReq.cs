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
    [DisplayNameAttribute("CSH_CHANNEL_IDLE_GET_REQ")]
    [Message(MessageIdentity.CSH_CHANNEL_IDLE_GET_REQ)]
    public static class CshChannelIdleGetReq
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshChannelIdleGetReq message, FormatData formatData, TextDecoderContext context)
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
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isDecoded = false;
            NORRIRA.Decoder.Messages.Tup.CshChannelIdleGetReq decodedMessage = (message as NORRIRA.Decoder.Messages.Tup.CshChannelIdleGetReq);
            if ((decodedMessage != null))
            {
                FormatMessage(decodedMessage, formatData, context);
                isDecoded = true;
            }
            return isDecoded;
        }
    }
}
