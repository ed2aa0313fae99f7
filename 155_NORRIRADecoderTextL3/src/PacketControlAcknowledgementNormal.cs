using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet Control Acknowledgement")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.PacketControlAcknowledgementNormal)]
    public static class PacketControlAcknowledgementNormal
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketControlAcknowledgementNormal message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format decoded message
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });          

                IeTlli.FormatIE(message.Tlli, formatData, context);
                formatData.AddField("Control Ack", string.Format("({0}) {1}", message.CTRL_ACK, NORRIRA.Decoder.Text.L3.Tables.CtrlAck_RlcMacTable.Lookup(message.CTRL_ACK)));
                if (message.OptionalMORE != null && message.OptionalMORE.OptionalEXT != null)
                {
                    if (message.OptionalMORE.OptionalEXT.OptionalTN_RRBP != null)
                        formatData.AddField("TN_RRBP", message.OptionalMORE.OptionalEXT.OptionalTN_RRBP.TN_RRBP);
                    if (message.OptionalMORE.OptionalEXT.Optionalext != null)
                    {
                        formatData.BeginIE(IeG_RNTI_extension.GetName(message.OptionalMORE.OptionalEXT.Optionalext), IeG_RNTI_extension.GetValueText(message.OptionalMORE.OptionalEXT.Optionalext));
                        IeG_RNTI_extension.FormatIE(message.OptionalMORE.OptionalEXT.Optionalext, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalMORE.OptionalEXT.OptionalMORE_MORE != null && message.OptionalMORE.OptionalEXT.OptionalMORE_MORE.OptionalREL6 != null && message.OptionalMORE.OptionalEXT.OptionalMORE_MORE.OptionalREL6.OptionalCTRL_ACK != null)
                        formatData.AddField("CTRL_ACK_EXTENSION", message.OptionalMORE.OptionalEXT.OptionalMORE_MORE.OptionalREL6.OptionalCTRL_ACK.CTRL_ACK_EXTENSION);
                }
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

            NORRIRA.Decoder.Messages.L3.PacketControlAcknowledgementNormal msg = message as NORRIRA.Decoder.Messages.L3.PacketControlAcknowledgementNormal;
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
