using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NI = NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// This class is the formatter for 
    /// <see cref="NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdOutgoingNs"/> message.
    /// </summary>
    [DisplayName("CN CSD Outgoing N(s)")]
    [MessageAttribute(NI.NokiaCnCsdOutgoingNs)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class NokiaCnCsdOutgoingNs
    {
        
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdOutgoingNs message, 
            NORRIRA.Decoder.Framework.Text.FormatData formatData, 
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // check message validity
			if (message.TryDecodeMessage())
			{    // begin TryDecodeMessage
                // if the message has code to format, call the format message method
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(MethodName, Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // invoke the format message method, generated in the message's code behind
                    formatMessageMethod.Invoke(null, new object[] {message, formatData, context});
                }

                // format Fields
                // Byte field ns
                formatData.AddField("ns", message.nsField);
			}    // end TryDecodeMessage
        }
        
        #region Type Formatter
        /// <summary>
        /// <para>This method formats the message.</para>
        /// <para>The message object is encapsulated in a <see cref="FormatData"/>
        /// object, which will be added in the target format (usually XML) by the application.</para>
        /// </summary>
        /// <param name="message">The message object to be formatted.</param>
        /// <param name="formatData">The format data object to be formatted.</param>
        /// <param name="context">The decoder context.</param>
        /// <returns><see langword="true"/> if this message is handled by this formatter and vice versa.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool messageHandled = false;
            if (message is NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdOutgoingNs)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Nokia.NokiaCnCsdOutgoingNs)message, formatData, context);
                messageHandled = true;
            }
            return messageHandled;
        }
        #endregion
    }
}
