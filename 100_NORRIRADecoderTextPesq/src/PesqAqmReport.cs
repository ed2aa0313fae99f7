namespace NORRIRA.Decoder.Text.Pesq
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
	
    using Framework.Text;

    /// <summary>
    /// Pesq AQM report  message
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.PesqAqmReport)]
    [DisplayName("AQM Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PesqAqmReport
    {
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            
            Messages.Pesq.PesqAqmReport typed = message as Messages.Pesq.PesqAqmReport;
            if (typed != null)
            {
                FormatMessage(typed, formatData, context);

                handled = true;
            }
            
            return handled;
        }
        
        private static void FormatMessage(Messages.Pesq.PesqAqmReport message, FormatData formatData, TextDecoderContext context)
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
                
                formatData.BeginIE("Echo Volume", IeMtuFloat_32bit.GetValueText(message.EchoVolume));
                IeMtuFloat_32bit.FormatIE(message.EchoVolume, formatData, context);
                formatData.EndIE();
                
                formatData.AddField("Reference", message.Reference);
            }
        }
    }
}
