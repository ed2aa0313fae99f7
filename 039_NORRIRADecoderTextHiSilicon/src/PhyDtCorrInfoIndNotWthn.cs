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
    /// Message formatter class for PhyDtCorrInfoIndNotWthn. This class is excluded from source analysis.
    /// </summary>
    [DisplayName("Physical DT Corr Info Ind Not Within")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconPhyDtCorrInfoIndNotWthn)]
    public static class PhyDtCorrInfoIndNotWthn
    {
        /// <summary>
        /// Text formatting method for PhyDtCorrInfoIndNotWthn.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Data structure to hold formatted message data.</param>
        /// <param name="context">Context for text decoding.</param>
        private static void FormatMessage(Messages.HiSilicon.PhyDtCorrInfoIndNotWthn message, FormatData formatData, TextDecoderContext context)
        {
            // check if the message is decoded. If decoded successfully, proceed with Text Decoding otherwise exit.
            if (!message.TryDecodeMessage())
            {
                return;
            }

            // Call MessgeProperties formatting
            MethodInfo formatMessageHeaderMethod = TextUtility.GetFormatMessageMethod("MessageProperties", Assembly.GetExecutingAssembly());
            if (formatMessageHeaderMethod != null)
            {
                formatMessageHeaderMethod.Invoke(null, new object[] { message, formatData, context });
            }
        }

        /// <summary>
        /// Text formatting method for PhyDtCorrInfoIndNotWthn.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Data structure to hold formatted message data.</param>
        /// <param name="context">Context for text decoding.</param>
        /// <returns>True if decoding was done successfully, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.HiSilicon.PhyDtCorrInfoIndNotWthn msg = message as Messages.HiSilicon.PhyDtCorrInfoIndNotWthn;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
