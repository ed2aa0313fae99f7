using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.L3
{
    [MessageAttribute(MessageIdentity.PacketUplinkAckNack)]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("Packet Uplink Ack/Nack")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketUplinkAckNack
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketUplinkAckNack message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }

				IePageMode.FormatIE(message.pageMode, formatData, context);
				if(message.OptionalAddrPart != null)
				{
				formatData.BeginIE(IePacketUplinkAckNack_AddressInformationPart.GetName(message.OptionalAddrPart), IePacketUplinkAckNack_AddressInformationPart.GetValueText(message.OptionalAddrPart));
				IePacketUplinkAckNack_AddressInformationPart.FormatIE(message.OptionalAddrPart, formatData, context);
				formatData.EndIE();
				}
            }
        }
		
        [Obfuscation(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.L3.PacketUplinkAckNack realMessage = message as NORRIRA.Decoder.Messages.L3.PacketUplinkAckNack;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                flag = true;
            }
            return flag;
        }
	}
}
