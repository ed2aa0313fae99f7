namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Text.Cdma.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This class defines methods used to format the FTCH Alert with Information messag
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.FtchAlertWithInformation)]
    [DisplayName("Alert With Information")]
    public static class FtchAlertWithInformation
    {
        #region Common Message Formatting Methods
        /// <summary>
        /// This method is used to test if a message can be formatted and to format the message.
        /// </summary>
        /// <param name="message">This is the message that will be formatted.</param>
        /// <param name="formatData">This is a destination the formatted output should be placed in.</param>
        /// <param name="context">This provides message specific context when needed.  
        /// The context of a message is specific to each message.  Publically known message will have the context specified here.</param>
        /// <returns>This returns true if the message could be formatted.  This returns false if the message not recognized.</returns>
        /// <exception cref="FormatMessageException">This exception will be thrown if invalid data contained with in the message prevents the formatter from formatting it correctly.</exception>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            Messages.Cdma.FtchAlertWithInformation ftchAlertWithInformation = message as Messages.Cdma.FtchAlertWithInformation;

            if (ftchAlertWithInformation != null)
            {
                FormatMessage(ftchAlertWithInformation, formatData, context);

                result = true;
            }

            return result;
        }
        #endregion

        #region Individual Message Formatting
        /// <summary>
        /// This method is used to format a FtchAlertWithInformation message.
        /// </summary>
        /// <param name="message">The message to be formatted.</param>
        /// <param name="formatData">The destination to place formatted message data.</param>
        /// <param name="context">This provides message specific context when needed.  
        /// The context of a message is specific to each message.  Publically known message will have the context specified here.</param>
        private static void FormatMessage(Messages.Cdma.FtchAlertWithInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("CdmaProtocolLayer2", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);

                if (message.Contents != null)
                {
                    formatData.BeginArray("CONTENTS", string.Empty);
                    foreach (Messages.Cdma.IeAlertWithInformation_ArrayContent contents in message.Contents)
                    {
                        string contentsText = string.Empty;
                        formatData.BeginArrayItem(contentsText);
                        formatData.BeginIE(IeAlertWithInformation_ArrayContent.GetName(contents), IeAlertWithInformation_ArrayContent.GetValueText(contents));
                        IeAlertWithInformation_ArrayContent.FormatIE(contents, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        #endregion
    }
}
