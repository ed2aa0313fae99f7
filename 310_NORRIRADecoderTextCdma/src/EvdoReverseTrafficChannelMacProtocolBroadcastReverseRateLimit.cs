using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Broadcast Reverse Rate Limit Message
    /// </summary>
    [DisplayName("Broadcast Reverse Rate Limit Message")]
    [Message(MessageIdentity.EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit
    {
        private static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }

                formatData.AddField("RPCCount", message.RPCCount);
                string arrayText_RPC_RateLimit_Array = string.Empty;
                if (message.RPC_RateLimit_Array != null)
                {
                    formatData.BeginArray("RPC_RateLimit_Array", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Cdma.RateLimit item_RPC_RateLimit_Array in message.RPC_RateLimit_Array)
                    {
                        arrayText_RPC_RateLimit_Array = string.Format("{0}", NORRIRA.Decoder.Text.Cdma.Tables.RateLimitTable.Lookup(item_RPC_RateLimit_Array));
                        formatData.BeginArrayItem(arrayText_RPC_RateLimit_Array);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit evdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit = message as NORRIRA.Decoder.Messages.Cdma.EvdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit;
            if (evdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit != null)
            {
                evdoReverseTrafficChannelMacProtocolBroadcastReverseRateLimit.FormatMessage(formatData, context);
                handled = true;
            }
            return handled;
        }

    }
}
