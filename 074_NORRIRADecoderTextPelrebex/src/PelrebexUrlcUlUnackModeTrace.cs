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
    
    [MessageAttribute(MessageIdentity.PelrebexUrlcUlUnackModeTrace)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("UMTS RLC UL UM History")]
    public static class PelrebexUrlcUlUnackModeTrace
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexUrlcUlUnackModeTrace message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("rbId", message.rbId);
                formatData.AddField("txPduCount", message.txPduCount);
                formatData.AddField("inputThroughputKbps", message.inputThroughputKbps);
                formatData.AddField("outputThroughputKbps", message.outputThroughputKbps);
                formatData.AddField("txByteCount", message.txByteCount);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexUrlcUlUnackModeTrace;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retValue = true;
            }
            
            return retValue;
        }
    }
}
