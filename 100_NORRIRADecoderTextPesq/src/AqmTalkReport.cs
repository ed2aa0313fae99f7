namespace NORRIRA.Decoder.Text.Pesq
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
	
    using Framework.Text;

    /// <summary>
    /// AQM talk report
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.AqmTalkReport)]
    [DisplayName("AQM Talk Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AqmTalkReport
    {
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            
            Messages.Pesq.AqmTalkReport typed = message as Messages.Pesq.AqmTalkReport;
            if (typed != null)
            {
                FormatMessage(typed, formatData, context);
                
                handled = true;
            }
            
            return handled;
        }
        
        private static void FormatMessage(Messages.Pesq.AqmTalkReport message, FormatData formatData, TextDecoderContext context)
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
                
                formatData.AddField("Echo Delay", message.EchoDelay);
                
                formatData.BeginIE("Echo Attenuation", IeMtuFloat_32bit.GetValueText(message.EchoAttenuation));
                IeMtuFloat_32bit.FormatIE(message.EchoAttenuation, formatData, context);
                formatData.EndIE();
                
                formatData.AddField("Echo Power", message.EchoPower);
                formatData.AddField("Echo Algo", message.EchoAlgo);
                formatData.AddField("Echo File", message.EchoFile);
            }
        }
    }
}
