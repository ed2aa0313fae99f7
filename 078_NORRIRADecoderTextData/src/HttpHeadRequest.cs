#pragma warning disable 1591
#region Using Directives

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Static helper for formatting and analyzing HttpHeadRequest messages.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)538)]
    [System.ComponentModel.DisplayName("HTTP Head Request")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HttpHeadRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.HttpHeadRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod("HttpRequest", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
            }
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Data.HttpHeadRequest m = message as NORRIRA.Decoder.Messages.Data.HttpHeadRequest;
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
