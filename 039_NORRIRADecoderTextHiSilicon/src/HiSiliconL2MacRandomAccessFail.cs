using System;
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
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// Message formatter class for HiSiliconL2MacRandomAccessFail. This class is excluded from source analysis.
    /// </summary>
    [MessageAttribute(MessageIdentity.HiSiliconL2MacRandomAccessFail)]
    [DisplayName("L2 MAC Random Access Fail")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconL2MacRandomAccessFail
    {
        /// <summary>
        /// Text formatting method for HiSiliconL2MacRandomAccessFail.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Data structure to hold formatted message data.</param>
        /// <param name="context">Context for text decoding.</param>
        private static void FormatMessage(Messages.HiSilicon.HiSiliconL2MacRandomAccessFail message, FormatData formatData, TextDecoderContext context)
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
        /// Text formatting method for HiSiliconL2MacRandomAccessFail.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Data structure to hold formatted message data.</param>
        /// <param name="context">Context for text decoding.</param>
        /// <returns>True if decoding was done successfully, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.HiSilicon.HiSiliconL2MacRandomAccessFail msg = message as Messages.HiSilicon.HiSiliconL2MacRandomAccessFail;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
