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
    [DisplayNameAttribute("CSH_HO_FORCE_GET_RSP")]
    [Message(MessageIdentity.CSH_HO_FORCE_GET_RSP)]
    public static class CshHoForceGetRsp
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.CshHoForceGetRsp message, FormatData formatData, TextDecoderContext context)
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
                string index = string.Empty;
                
                if (!(message.ChannelData == null))
                {
                    formatData.BeginArray(Resources.RootPath_ChannelData, string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber __ChannelData in message.ChannelData)
                    {
                        
                        formatData.BeginArrayItem(index);
                        formatData.BeginIE(__ChannelData.GetName(), __ChannelData.GetValueText());
                        __ChannelData.FormatIE(formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isDecoded = false;
            NORRIRA.Decoder.Messages.Tup.CshHoForceGetRsp decodedMessage = (message as NORRIRA.Decoder.Messages.Tup.CshHoForceGetRsp);
            if ((decodedMessage != null))
            {
                FormatMessage(decodedMessage, formatData, context);
                isDecoded = true;
            }
            return isDecoded;
        }
    }
}
