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
    [DisplayNameAttribute("MMI_CALL_START_REQ")]
    [Message(MessageIdentity.MMI_CALL_START_REQ)]
    public static class MmiCallStartReq
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiCallStartReq message, FormatData formatData, TextDecoderContext context)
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
                formatData.AddField(Resources.RootPath_IEI, message.IEI);
                formatData.AddField(Resources.RootPath_Length, message.Length);
                string index = string.Empty;
                
                if (!(message.OptionalVoiceNumber == null))
                {
                    formatData.BeginArray(Resources.RootPath_OptionalVoiceNumber, string.Empty);
                    foreach (byte __OptionalVoiceNumber in message.OptionalVoiceNumber)
                    {
                        index = string.Format(Resources.RootPath_IndexNumber, __OptionalVoiceNumber);
                        formatData.BeginArrayItem(index);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                string __index = string.Empty;
                
                if (!(message.OptionalData == null))
                {
                    formatData.BeginArray(Resources.RootPath_OptionalData, string.Empty);
                    foreach (byte __OptionalData in message.OptionalData)
                    {
                        __index = string.Format(Resources.RootPath_IndexNumber, __OptionalData);
                        formatData.BeginArrayItem(__index);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isDecoded = false;
            NORRIRA.Decoder.Messages.Tup.MmiCallStartReq decodedMessage = (message as NORRIRA.Decoder.Messages.Tup.MmiCallStartReq);
            if ((decodedMessage != null))
            {
                FormatMessage(decodedMessage, formatData, context);
                isDecoded = true;
            }
            return isDecoded;
        }
    }
}
