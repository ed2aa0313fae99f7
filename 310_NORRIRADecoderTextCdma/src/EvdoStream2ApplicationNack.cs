using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Nak Message
    /// </summary>
    [DisplayName("Nak Message")]
    [Message(MessageIdentity.EvdoStream2ApplicationNack)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoStream2ApplicationNack
    {
        private static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationNack message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }

                formatData.BeginIE(IeStreamApplication_Nak.GetName(message.StreamApplication_Nak), IeStreamApplication_Nak.GetValueText(message.StreamApplication_Nak));
                IeStreamApplication_Nak.FormatIE(message.StreamApplication_Nak, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationNack evdoStream2ApplicationNack = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream2ApplicationNack;
            if (evdoStream2ApplicationNack != null)
            {
                evdoStream2ApplicationNack.FormatMessage(formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
