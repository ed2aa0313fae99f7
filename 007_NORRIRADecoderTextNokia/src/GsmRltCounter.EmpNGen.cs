namespace NORRIRA.Decoder.Text.Nokia
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(38161)))]
    [System.ComponentModel.DisplayName("GSM RLT Counter")]
    public static class NokiaGsmRltCounter
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmRltCounter message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if((message.TryDecodeMessage()))
            {
                System.Reflection.MethodInfo decodedFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if((decodedFormatMethod != null))
                {
                    decodedFormatMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                string outputString = string.Empty;
                if((message.Optionalspare != null))
                {
                    outputString = string.Empty;
                }
                else
                {
                    if((message.Counter == 255))
                    {
                        outputString = "            Not activated";
                    }
                    else
                    {
                        outputString = string.Format("{0,12}", message.Counter);
                    }
                }
                formatData.AddField("COUNTER", outputString);
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            Messages.Nokia.NokiaGsmRltCounter m = (message as Messages.Nokia.NokiaGsmRltCounter);
            if((m != null))
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
