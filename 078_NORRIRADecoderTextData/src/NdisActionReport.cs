namespace NORRIRA.Decoder.Text.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// NDIS Action Report
    /// </summary>
    [DisplayName("NDIS Action Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.NdisActionReport)]
    public static class NdisActionReport
    {
        
        /// <summary>
        /// Formats "NDIS Action Report"  as text.
        /// </summary>
        /// <param name="message">Content</param>
        /// <param name="formatData">Text format data</param>
        /// <param name="context">Text decoding context.</param>
        /// <remarks>This method is used by the framework.</remarks>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.NdisActionReport message, FormatData formatData, TextDecoderContext context)
        {
            if ((message.TryDecodeMessage() == true))
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.NdisActionReport", Assembly.GetExecutingAssembly());
                if ((formatMessageMethod != null))
                {
                    formatMessageMethod.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }
                if ((message.OptionalndisAction != null))
                {
                    NORRIRA.Decoder.Text.Data.IeNdisAction.FormatIE(message.OptionalndisAction, formatData, context);
                }
            }
        }
        
        /// <summary>
        /// The method formats the input message, if the message type is decoded by this static class.
        /// </summary>
        /// <param name="message">Content</param>
        /// <param name="formatData">Text format data</param>
        /// <param name="context">Text decoding context.</param>
        /// <returns>true, if the message is formated, otherwise false.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormated = false;
            if ((message is NORRIRA.Decoder.Messages.Data.NdisActionReport))
            {
                NORRIRA.Decoder.Messages.Data.NdisActionReport senderMessage = ((NORRIRA.Decoder.Messages.Data.NdisActionReport)(message));
                FormatMessage(senderMessage, formatData, context);
                isFormated = true;
            }
            return isFormated;
        }
    }
}
