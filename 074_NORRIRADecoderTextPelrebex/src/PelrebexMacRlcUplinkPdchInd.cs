namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    [MessageAttribute(MessageIdentity.PelrebexMacRlcUplinkPdchInd)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Mac Rlc Uplink Pdch Indication")]
    public static class PelrebexMacRlcUplinkPdchInd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexMacRlcUplinkPdchInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeT_TFI.GetName(message.tfi), IeT_TFI.GetValueText(message.tfi));
                IeT_TFI.FormatIE(message.tfi, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeT_WINDOW_SIZE.GetName(message.windowSize), IeT_WINDOW_SIZE.GetValueText(message.windowSize));
                IeT_WINDOW_SIZE.FormatIE(message.windowSize, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexMacRlcUplinkPdchInd;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retValue = true;
            }
            
            return retValue;
        }
    }
}
