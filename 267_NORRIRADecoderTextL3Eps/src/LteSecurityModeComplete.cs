using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.L3Eps
{
    [MessageAttribute(MessageIdentity.LteSecurityModeComplete)] [System.ComponentModel.DisplayName("Security Mode Complete")]
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated dynamically by ETS.")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteSecurityModeComplete
    {
        private static void FormatMessage( Messages.L3Eps.LteSecurityModeComplete message, FormatData formatData, TextDecoderContext context )
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Hook.FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }
                // Information Element OptionalImeisv
                if (message.OptionalImeisv != null)
                {
                    formatData.BeginIE("IMEISV", NORRIRA.Decoder.Text.L3.IeMobileIdentity.GetValueText(message.OptionalImeisv));
                    NORRIRA.Decoder.Text.L3.IeMobileIdentity.FormatIE(message.OptionalImeisv, formatData, context);
                    formatData.EndIE();
                }
            }   
        }  
        public static bool FormatMessage( NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context )
        {
            bool result = false;
            Messages.L3Eps.LteSecurityModeComplete messageL3 = message as Messages.L3Eps.LteSecurityModeComplete;
            if (messageL3 != null) 
            { 
                FormatMessage(messageL3,formatData,context); 
                result = true; 
            }
            return result;
        }
    }
}
