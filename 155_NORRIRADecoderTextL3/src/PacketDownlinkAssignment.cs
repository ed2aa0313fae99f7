using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.L3
{
    [MessageAttribute(MessageIdentity.PacketDownlinkAssignment)]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("Packet Downlink Assignment")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketDownlinkAssignment
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketDownlinkAssignment message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }

				IePageMode.FormatIE(message.PageMode, formatData, context);
				IePersistenceLevelWrapper.FormatIE(message.PersistenceLevel, formatData, context);
                formatData.BeginIE(IePacketDownlinkAssignment_DistributionPart.GetName(message.DistPart), IePacketDownlinkAssignment_DistributionPart.GetValueText(message.DistPart));
                IePacketDownlinkAssignment_DistributionPart.FormatIE(message.DistPart, formatData, context);
                formatData.EndIE();
            }
        }
		
        [Obfuscation(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.L3.PacketDownlinkAssignment realMessage = message as NORRIRA.Decoder.Messages.L3.PacketDownlinkAssignment;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                flag = true;
            }
            return flag;
        }
	}
}
