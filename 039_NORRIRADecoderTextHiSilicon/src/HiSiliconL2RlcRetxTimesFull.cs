using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Message formatter class for HiSiliconL2RlcRetxTimesFull. This class is excluded from source analysis.
    /// </summary>
    [DisplayName("L2 RLC Retx Times Full")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconL2RlcRetxTimesFull)]
    public static class HiSiliconL2RlcRetxTimesFull
    {
        /// <summary>
        /// Text formatting method for HiSiliconL2RlcRetxTimesFull.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Data structure to hold formatted message data.</param>
        /// <param name="context">Context for text decoding.</param>
        private static void FormatMessage(Messages.HiSilicon.HiSiliconL2RlcRetxTimesFull message, FormatData formatData, TextDecoderContext context)
        {
            // check if the message is decoded. If decoded successfully, proceed with Text Decoding otherwise exit.
            if (message.TryDecodeMessage())
            {
                // Call MessgeProperties formatting
                MethodInfo formatMessageHeaderMethod = TextUtility.GetFormatMessageMethod("MessageProperties", Assembly.GetExecutingAssembly());
                if (formatMessageHeaderMethod != null)
                {
                    formatMessageHeaderMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Text formatting method for HiSiliconL2RlcRetxTimesFull.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Data structure to hold formatted message data.</param>
        /// <param name="context">Context for text decoding.</param>
        /// <returns>True if decoding was done successfully, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.HiSilicon.HiSiliconL2RlcRetxTimesFull msg = message as Messages.HiSilicon.HiSiliconL2RlcRetxTimesFull;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
