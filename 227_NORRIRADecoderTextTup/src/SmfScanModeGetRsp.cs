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
    [DisplayNameAttribute("SMF_SCAN_MODE_GET_RSP")]
    [Message(MessageIdentity.SMF_SCAN_MODE_GET_RSP)]
    public static class SmfScanModeGetRsp
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SmfScanModeGetRsp message, FormatData formatData, TextDecoderContext context)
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
                
                if (!(message.MessageData == null))
                {
                    formatData.BeginArray(Resources.RootPath_MessageData, string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Tup.IeScanSettings __MessageData in message.MessageData)
                    {
                        
                        formatData.BeginArrayItem(index);
                        formatData.BeginIE(__MessageData.GetName(), __MessageData.GetValueText());
                        __MessageData.FormatIE(formatData, context);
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
            NORRIRA.Decoder.Messages.Tup.SmfScanModeGetRsp decodedMessage = (message as NORRIRA.Decoder.Messages.Tup.SmfScanModeGetRsp);
            if ((decodedMessage != null))
            {
                FormatMessage(decodedMessage, formatData, context);
                isDecoded = true;
            }
            return isDecoded;
        }
    }
}
