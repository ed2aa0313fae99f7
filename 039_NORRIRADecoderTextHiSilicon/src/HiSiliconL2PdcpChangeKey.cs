#pragma warning disable 0105
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// L2 PDCP Change Key.
    /// 
    /// L2 PDCP Change Key Change
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("L2 PDCP Change Key")]
    [Message((MessageIdentity) 64151)]
    public static class HiSiliconL2PdcpChangeKey
    {

        private static void FormatMessage(Messages.HiSilicon.HiSiliconL2PdcpChangeKey message, FormatData formatData, TextDecoderContext context)
        {
            // decode the message if necessary
            if (message.TryDecodeMessage())
            {
                // format custom message if applicable
                MethodInfo formatMessage = message.GetFormatMessageMethod(Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
            }
        }
        
        /// <summary>
        /// Format the specified message into the output file.
        /// </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">The output text stream.</param>
        /// <param name="context">The message context information.</param>
        /// <returns>true if message was formatted, otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;
            Messages.HiSilicon.HiSiliconL2PdcpChangeKey derivedMessage = message as Messages.HiSilicon.HiSiliconL2PdcpChangeKey;
            if (derivedMessage != null)
            {
                FormatMessage(derivedMessage, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }
    }
}
