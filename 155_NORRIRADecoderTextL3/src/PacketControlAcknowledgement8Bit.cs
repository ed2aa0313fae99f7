using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text.L3.Tables;
    [MessageAttribute(MessageIdentity.PacketControlAcknowledgement8Bit)]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("Packet Control Acknowledgement (8-bit)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketControlAcknowledgement8Bit
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketControlAcknowledgement8Bit message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GsmGprsMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }

                formatData.BeginIE("Format: 8 bit access burst", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.Format_8bit));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.Format_8bit, formatData, context);
                formatData.EndIE();
                string sMessageType = string.Empty;
                if(message.OptionalOLD != null)
                {
                    sMessageType = string.Format("{0}", message.shortMT * 8 + message.OptionalOLD.longMT);
                }
                else
                {
                    sMessageType = string.Format("{0}", message.shortMT);
                }
                formatData.AddField("Message Type", sMessageType);
                if(message.OptionalTN_RRBP != null)
                {
                    formatData.AddField("TN_RRBP", message.OptionalTN_RRBP.TN_RRBP);
                }
                formatData.AddField("Control Ack", string.Format("({0}) {1}", message.CTRL_ACK, CtrlAck_AccessBurstTable.Lookup(message.CTRL_ACK)));
            }
        }
		
        [Obfuscation(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.L3.PacketControlAcknowledgement8Bit realMessage = message as NORRIRA.Decoder.Messages.L3.PacketControlAcknowledgement8Bit;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                flag = true;
            }
            return flag;
        }
	}
}
