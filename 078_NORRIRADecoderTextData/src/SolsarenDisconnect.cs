using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityMap.CdmaDataSolsarenDisconnect)]
    [DisplayName("SOLSAREN Disconnect")]
    public static class SolsarenDisconnect
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.SolsarenDisconnect message, FormatData formatData, TextDecoderContext context)
        {
                                    if (message.TryDecodeMessage()) {
                MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Messages.Data", Assembly.GetExecutingAssembly());
                if (methodInfo != null) {
                    methodInfo.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.BeginIE("Server Session ID", IeUIntVar.GetValueText(message.ServerSessionId));
                IeUIntVar.FormatIE(message.ServerSessionId, formatData, context);
                formatData.EndIE();
            }
        }
        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            System.Boolean decoded = false;
            NORRIRA.Decoder.Messages.Data.SolsarenDisconnect specificMessage = message as NORRIRA.Decoder.Messages.Data.SolsarenDisconnect;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
      }
}
