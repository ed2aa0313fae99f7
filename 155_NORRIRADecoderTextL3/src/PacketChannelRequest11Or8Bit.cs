using System.ComponentModel;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Reflection;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;

    /// <summary>
    /// Extended GPRS RLC MAC Control Functions.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Packet Channel Request")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_PACKET_CHANNEL_REQUEST)]
    public static class PacketChannelRequest11Or8Bit
    {
        private static void FormatMessage(Messages.L3.PacketChannelRequest11Or8Bit message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Call format message from base class.

                var textMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsPrachMessage", Assembly.GetExecutingAssembly());

                if (textMessageInfo != null)
                {
                    // Call FormatMessage.

                    textMessageInfo.Invoke(null, new object[] { message, formatData, context });
                }



                if (message.Optionalcontents8bit != null)
                {
                    IePacketChannelRequest8Bit_Contents.FormatIE(message.Optionalcontents8bit, formatData, context);

                }


                if (message.Optionalcontents11bit != null)
                {
                    IePacketChannelRequest11Bit_Contents.FormatIE(message.Optionalcontents11bit, formatData, context);

                }

            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;
            var typedMessage = message as Messages.L3.PacketChannelRequest11Or8Bit;

            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                result = true;
            }

            return result;
        }

    }
}
