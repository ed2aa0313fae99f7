using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// UL Power Information
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.HiSiliconLteUplinkPowerControlInformation)]
    [DisplayName("UL Power Information")]
    public static class HiSiliconLteUplinkPowerControlInformation
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUplinkPowerControlInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeUplinkPowerInformation.FormatIE(message.UplinkPowerInformation, formatData, context);
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <returns>True if the message identification and message type
        /// matched the identification and implementation class,
        /// otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            if (message is global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteUplinkPowerControlInformation implementation)
            {
                FormatMessage(implementation, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
