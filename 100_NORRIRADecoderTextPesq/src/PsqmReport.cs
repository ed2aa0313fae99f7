namespace NORRIRA.Decoder.Text.Pesq
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
	
    using Framework.Text;

    /// <summary>
    /// PSQM message
    /// </summary>
    [Message(IdentityRepository.MessageIdentity.PesqPsqmReport)]
    [DisplayName("PSQM Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PsqmReport
    {
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            
            Messages.Pesq.PsqmReport typed = message as Messages.Pesq.PsqmReport;
            if (typed != null)
            {
                FormatMessage(typed, formatData, context);
                
                handled = true;
            }
            
            return handled;
        }
        
        private static void FormatMessage(Messages.Pesq.PsqmReport message, FormatData formatData, TextDecoderContext context)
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
                
                formatData.AddField("Stop Time", message.StopTime);
                
                formatData.BeginIE("PSQM Value", IeMtuFloat_32bit.GetValueText(message.PsqmValue));
                IeMtuFloat_32bit.FormatIE(message.PsqmValue, formatData, context);
                formatData.EndIE();
                
                formatData.AddField("Algo", message.Algo);
                formatData.AddField("Echo File", message.PsqmFile);
            }
        }
    }
}
