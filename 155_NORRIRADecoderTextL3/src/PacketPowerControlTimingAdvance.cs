using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet Power Control/Timing Advance")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.PacketPowerControlTimingAdvance)]
    public static class PacketPowerControlTimingAdvance
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketPowerControlTimingAdvance message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format decoded message
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });          
                
                IePageMode.FormatIE(message.PageMode, formatData, context);
                formatData.BeginIE(IePacketPowerControlTimingAdvance_AddressInfoPart.GetName(message.AddrInfoPart), IePacketPowerControlTimingAdvance_AddressInfoPart.GetValueText(message.AddrInfoPart));
                IePacketPowerControlTimingAdvance_AddressInfoPart.FormatIE(message.AddrInfoPart, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <returns>True on format handled otherwise false</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.L3.PacketPowerControlTimingAdvance msg = message as NORRIRA.Decoder.Messages.L3.PacketPowerControlTimingAdvance;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                // Mark result as format has handled
                result = true;
            }

            return result;

        }
        
    }
}
