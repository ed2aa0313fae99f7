namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;

    /// <summary>
    /// Text formatter for the PDCP UL Statistics packet
    /// </summary>
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLtePdcpUlStatistics)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayNameAttribute(@"PDCP UL Statistics")]
    public static class QualcommLtePdcpUlStatistics
    {
        /// <summary>
        /// Formats a single message
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Provides a set of methods for formatting decoded data</param>
        /// <param name="context">Provides access to the decoding context for a trace</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpUlStatistics message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Find the Format Decoded Message to Invoke
                System.Reflection.MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatDecodedMessage", System.Reflection.Assembly.GetExecutingAssembly());

                // Invoke the FormatMessage method if it's defined
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeLtePdcpLogPacketStructure.FormatIE(message.Contents, formatData, context);
            }
        }

        /// <summary>
        /// Formats the specified generic Message instance.  This generic method determines the appropriate Message subclass for the object passed in as the message parameter then formats it
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Provides a set of methods for formatting decoded data</param>
        /// <param name="context">Provides access to the decoding context for a trace</param>
        /// <returns>True if per the argument is formattable as a QualcommLtePdcpUlStatistics OtA packet, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpUlStatistics castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLtePdcpUlStatistics;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
