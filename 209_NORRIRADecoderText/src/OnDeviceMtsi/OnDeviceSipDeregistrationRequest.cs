namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.OnDeviceMtsi;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.OnDevice;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The static OnDeviceMtsi message class
    /// </summary>
    [MessageAttribute(MessageIdentity.OnDeviceSipDeregistrationRequest)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SIP Deregistration Request")]
    public static partial class OnDeviceSipDeregistrationRequest
    {   

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipDeregistrationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                // Call FormatMessage method in other type of messages in another layer (e.g. Layer 3)
                System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoderConstants.FormatMessageKeyForOnDevice, System.Reflection.Assembly.GetExecutingAssembly()); 

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>True if the message type matched</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool msgmatched = false;
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipDeregistrationRequest msg = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipDeregistrationRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                msgmatched = true;
            }

            return msgmatched;
        }
    }
}
