namespace NORRIRA.Decoder.Text.Qualcomm {
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

      /// <summary>
      /// Implements the text formatter class for message "EV-DO Power".
      /// </summary>
    [DisplayName("EV-DO Power")]
    [MessageAttribute(MessageIdentity.Qualcomm1xEvdoPower)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm1xEvdoPower
    {
        #region Private Methods

        /// <summary>
        /// Formats incoming message and inserts into formatData
        /// </summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">The text decoder context</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoPower message, FormatData formatData, TextDecoderContext context)
        {
            if( message.TryDecodeMessage( ) )
            {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm.Lte", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
				}
                // Contents
                if (message.Contents != null) 
                {
                    formatData.BeginArray("Contents", string.Empty);
                    
                    foreach(NORRIRA.Decoder.Messages.Qualcomm.IeQ_1xEvDoPowerContents item in message.Contents)
                    {
                        formatData.BeginArrayItem();
                        formatData.BeginIE(IeQ_1xEvDoPowerContents.GetName(item), IeQ_1xEvDoPowerContents.GetValueText(item));
                        IeQ_1xEvDoPowerContents.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    
                    formatData.EndArray();
                }
            }
        }
        
        #endregion
        
        #region Public Methods

        /// <summary>
        /// Formats the incoming message
        /// </summary>
        /// <param name="message">Message to be formatted</param>
        /// <param name="formatData">Contains formatted text, title and summary</param>
        /// <param name="context">Carries additional information required while decoding and formatting the message</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoPower specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoPower;

            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                decoded = true;
            }

            return decoded;
        }

        #endregion

    } // End of Class

} // End of Namespace
