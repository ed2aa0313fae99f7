using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// UATI Complete Message
    /// </summary>
    [DisplayName("UATI Complete Message")]
    [Message(MessageIdentity.EvdoAddressManagementProtocolUatiComplete)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoAddressManagementProtocolUatiComplete
    {
        private static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolUatiComplete message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }

                formatData.AddField("MessageSequence", message.MessageSequence);
                formatData.AddField("Reserved", message.Reserved);
                formatData.AddField("UpperOldUATILength", message.UpperOldUATILength);
                string arrayText_UpperOldUATILength_ARRAY = string.Empty;
                if (message.UpperOldUATILength_ARRAY != null)
                {
                    formatData.BeginArray("UpperOldUATILength_ARRAY", string.Empty);
                    foreach (byte item_UpperOldUATILength_ARRAY in message.UpperOldUATILength_ARRAY)
                    {
                        arrayText_UpperOldUATILength_ARRAY = string.Format("{0}", item_UpperOldUATILength_ARRAY);
                        formatData.BeginArrayItem(arrayText_UpperOldUATILength_ARRAY);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolUatiComplete evdoAddressManagementProtocolUatiComplete = message as NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolUatiComplete;
            if (evdoAddressManagementProtocolUatiComplete != null)
            {
                evdoAddressManagementProtocolUatiComplete.FormatMessage(formatData, context);
                handled = true;
            }
            return handled;

        }
    }
}
