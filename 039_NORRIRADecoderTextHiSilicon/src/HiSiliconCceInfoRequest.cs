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
    /// Message formatter class for HiSiliconCceInfoRequest. This class is excluded from source analysis.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("CCE Info Request")]
    [MessageAttribute(MessageIdentity.HiSiliconCceInfoRequest)]
    public static class HiSiliconCceInfoRequest
    {
        /// <summary>
        /// Text formatting method for HiSiliconCceInfoRequest.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Data structure to hold formatted message data.</param>
        /// <param name="context">Context for text decoding.</param>
        private static void FormatMessage(Messages.HiSilicon.HiSiliconCceInfoRequest message, FormatData formatData, TextDecoderContext context)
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

                // The field "Name" displays "MessageId" and its value is formatted
                // by the GetValueText method
                formatData.AddField("MessageId", message.MessageId);

                // Configure the named field "Start Switch"
                string str = string.Empty;
                
                // StartSwitch Value look up
                str = string.Format("{0}", Tables.StartSwitch16Table.Lookup(message.StartSwitch));
                
                formatData.AddField("Start Switch", str);
            }
        }

        /// <summary>
        /// Text formatting method for HiSiliconCceInfoRequest.
        /// </summary>
        /// <param name="message">Message to format.</param>
        /// <param name="formatData">Data structure to hold formatted message data.</param>
        /// <param name="context">Context for text decoding.</param>
        /// <returns>True if decoding was done successfully, false otherwise.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.HiSilicon.HiSiliconCceInfoRequest msg = message as Messages.HiSilicon.HiSiliconCceInfoRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                retVal = true;
            }

            return retVal;
        }
    }
}
