using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.Cdma.Tables;
using System.Reflection;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// Fixed Mode Enable Message
    /// </summary>
    [DisplayName("Fixed Mode Enable Message")]
    [Message(MessageIdentity.EvdoForwardTrafficChannelMacProtocolFixedModeEnable)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EvdoForwardTrafficChannelMacProtocolFixedModeEnable
    {
        private static void FormatMessage(this NORRIRA.Decoder.Messages.Cdma.EvdoForwardTrafficChannelMacProtocolFixedModeEnable message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {

                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null) { formatMessageMethod.Invoke(null, new object[] { message, formatData, context }); }

                formatData.AddField("TCAMessageSequence", message.TCAMessageSequence);
                formatData.AddField("DRCCover", message.DRCCover);
                formatData.AddField("DRCValue", string.Format("{0} ({1})", message.DRCValue, DRCValueTable.Lookup(message.DRCValue)));
                formatData.AddField("EndTime", message.EndTime);
                formatData.AddField("Reserved", message.Reserved);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoForwardTrafficChannelMacProtocolFixedModeEnable evdoForwardTrafficChannelMacProtocolFixedModeEnable = message as NORRIRA.Decoder.Messages.Cdma.EvdoForwardTrafficChannelMacProtocolFixedModeEnable;
            if (evdoForwardTrafficChannelMacProtocolFixedModeEnable != null)
            {
                evdoForwardTrafficChannelMacProtocolFixedModeEnable.FormatMessage(formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
