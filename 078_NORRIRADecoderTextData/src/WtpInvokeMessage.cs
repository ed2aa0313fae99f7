/*
 * Turns a decoded WTP Invoke message into text fields. The Message overload checks the runtime
 * type and passes matching messages to the extension overload, returning false for any other type;
 * CreateFormatMessageHandler wraps one of them in a delegate. The extension overload decodes the
 * message and runs a header formatter found by name through reflection. It then adds the trailer,
 * TPI and transaction fields, closes an IE, and adds the PDU type after that.
 */
namespace NORRIRA.Decoder.Text.Data
{
    using System.ComponentModel;
    using System.Globalization;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Text.Data.Tables;
 
    /// <summary>
    /// Text formatter for the WtpInvoke message.
    /// </summary>
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.WTP_INVOKE_MESSAGE)]
    [DisplayName("WTP Invoke Message")]
    public static class WtpInvokeMessage
    {    
        #region Public Methods

        /// <summary>
        /// Format WtpInvoke message.
        /// </summary>
        /// <param name="message">Decoded WtpInvoke message.</param>
        /// <param name="formatter">Formatter.</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatMessage(this NORRIRA.Decoder.Messages.Data.WtpInvokeMessage message, FormatData formatter, TextDecoderContext context)
        {
            // If decoding fails nothing is written, yet the Message overload still reports true.
            if (message.TryDecodeMessage())
            {
                // The lookup uses the string "IeWTPCommonHeader" in this assembly, so renaming
                // that formatter makes the result null and the header output is skipped without
                // any error.
                MethodInfo formatMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("IeWTPCommonHeader", Assembly.GetExecutingAssembly());
                
                if (formatMessageMethod != null)
                {
                    // The whole message is passed, not a header object, so the found method must
                    // accept this message as its first argument or Invoke throws.
                    formatMessageMethod.Invoke(null, new object[] { message, formatter, context });
                }
                
                // Coded fields show the number followed by its table text, as in "1 (text)"; the
                // cast to int makes the number appear instead of the enum name.
                formatter.AddField("WTP Trailer Flags", string.Format(CultureInfo.CurrentCulture, "{0} ({1})", (int)message.TrailerFlags, WtpTrailerFlagTable.Lookup(message.TrailerFlags)));
                formatter.AddField("WTP TPI Retransmission", string.Format(CultureInfo.CurrentCulture, "{0} ({1})", message.RetransmissionIndicator, RetransmissionIndicatorTable.Lookup(message.RetransmissionIndicator)));
                formatter.AddField("WTP TPI TID", string.Format(CultureInfo.CurrentCulture, "{0} ({1})", message.TransactionIdResponse, TidResponseTable.Lookup(message.TransactionIdResponse)));
                formatter.AddField("RID", message.TransactionId);
                formatter.AddField("WTP TPI Version", message.Version);
                formatter.AddField("TIDnew", message.TidNew);
                formatter.AddField("Uack", message.UpFlag);
                formatter.AddField("Class", message.TransactionClass);
                
                // This method opens no IE itself, so this call closes whatever IE is already open
                // on the formatter, and the fields above end up inside it.
                formatter.EndIE();

                // Added after EndIE, so the PDU type sits one level out from the fields above.
                formatter.AddField("WTP TPI PDU Type", string.Format(CultureInfo.CurrentCulture, "{0} ({1})", message.SolsarenPduType, SolsarenPduTypeTable.Lookup(message.SolsarenPduType)));
            }
        }

        /// <summary>
        /// Returns a formated WARP in format WtpInvoke
        /// </summary>
        /// <param name="message">Message to be formated</param>
        /// <param name="formatter">Formatter tool used for formatting</param>
        /// <param name="context">Context</param>
        /// <returns>True if succeced else false</returns>
        public static bool FormatMessage(Message message, FormatData formatter, TextDecoderContext context)
        {
            bool returnValue = false;

            // This check guards the cast below, so an unrelated message returns false instead of
            // throwing.
            if (message is NORRIRA.Decoder.Messages.Data.WtpInvokeMessage)
            {
                WtpInvokeMessage.FormatMessage((NORRIRA.Decoder.Messages.Data.WtpInvokeMessage)message, formatter, context);
                returnValue = true;
            }

            return returnValue;
        }
       
        /// <summary>
        /// Handler for making Wtp Invoke messages in formated in strings
        /// </summary>
        /// <returns>Formated message</returns>
        public static FormatMessageHandler CreateFormatMessageHandler()
        {
            // Overload resolution binds the FormatMessage whose signature matches
            // FormatMessageHandler.
            return new FormatMessageHandler(WtpInvokeMessage.FormatMessage);
        }         
        #endregion
    }
}
