#pragma warning disable 1591
#region Using Directives

using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;

using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Static helper for formatting and analyzing SolsarenResume messages.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)30985)]
    [System.ComponentModel.DisplayName("SOLSAREN Resume")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenResume
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.SolsarenResume message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod("SolsarenSuspend", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }

                formatData.BeginIE(IeSessionId.GetName(message.SessionId), IeUIntVar.GetValueText(message.SessionId));
                IeUIntVar.FormatIE(message.SessionId, formatData, context); 
                formatData.EndIE();

                formatData.BeginIE(IeCapabilitiesLen.GetName(message.CapabilitiesLen), IeUIntVar.GetValueText(message.CapabilitiesLen));
                IeUIntVar.FormatIE(message.CapabilitiesLen, formatData, context); 
                formatData.EndIE();

                IeSolsarenCapabilities.FormatIE(message.Capabilities, formatData, context); 
                IeSolsarenHeaders.FormatIE(message.Headers, formatData, context); 
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Data.SolsarenResume m = message as NORRIRA.Decoder.Messages.Data.SolsarenResume;
            if (m != null) 
            { 
                FormatMessage(m, formatData, context); 
                handled = true; 
            } 
            return handled; 
        }
    }
}
#pragma warning restore 1591
