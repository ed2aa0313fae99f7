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
    /// Static helper for formatting and analyzing SolsarenSuspend messages.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)30984)]
    [System.ComponentModel.DisplayName("SOLSAREN Suspend")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenSuspend
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.SolsarenSuspend message, FormatData formatData, TextDecoderContext context)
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
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Data.SolsarenSuspend m = message as NORRIRA.Decoder.Messages.Data.SolsarenSuspend;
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
