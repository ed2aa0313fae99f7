using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using System.ComponentModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>
    /// Generated class that handles text formatting for AgcRssiReportRx1.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)38782)]
    [DisplayName("AGC RSSI Report RX1")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TavAgcRssiReportRx1
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TavAgcRssiReportRx1 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("BeginVersion_UEReportCategory", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }
                string index = string.Empty;
                if(message.RssiRx1 != null)
                {
                	formatData.BeginArray("RSSI RX1", string.Empty);
                	foreach (var rssiRx1Item in message.RssiRx1)
                	{
                		index = string.Format("{0} ({0:+0;-0})", rssiRx1Item, rssiRx1Item);
                		formatData.BeginArrayItem(index);
                		formatData.EndArrayItem();
                	}
                	formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.BraneNia.TavAgcRssiReportRx1 typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TavAgcRssiReportRx1;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                decoded = true;
            }
            return decoded;
        }
    }
}
