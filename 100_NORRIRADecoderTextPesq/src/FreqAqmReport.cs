namespace NORRIRA.Decoder.Text.Pesq
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
	
    using Framework.Text;

    /// <summary>
    /// Frequency AQM report  message
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.FreqAqmReport)]
    [DisplayName("Freq AQM Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FreqAqmReport
    {
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            
            Messages.Pesq.FreqAqmReport typed = message as Messages.Pesq.FreqAqmReport;
            if (typed != null)
            {
                FormatMessage(typed, formatData, context);
                
                handled = true;
            }
            
            return handled;
        }
        
        private static void FormatMessage(Messages.Pesq.FreqAqmReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // get direct pointer to function to avoid slow first call to invoke for the context
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    // invoke as fast as possible
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.BeginIE("Pesq Value", IeMtuFloat_32bit.GetValueText(message.PesqValue));
                IeMtuFloat_32bit.FormatIE(message.PesqValue, formatData, context);
                formatData.EndIE();
                
                formatData.AddField("Reference", message.Reference);
            }
        }
    }
}
