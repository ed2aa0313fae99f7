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
    [MessageAttribute(MessageIdentity.OnDeviceSipRegistrationRequest)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("SIP Registration Request")]
    public static partial class OnDeviceSipRegistrationRequest
    {   

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipRegistrationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }

            // Call FormatMessage method in other type of messages in another layer (e.g. Layer 3)
            System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(TextDecoderConstants.FormatMessageKeyForOnDevice, System.Reflection.Assembly.GetExecutingAssembly()); 

            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField((string)field_ProxyLength, message.ProxyLength);
            if(message.OptionalProxy != null)
            {
                formatData.BeginIE((string)field_OptionalProxy, SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalProxy));
                SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalProxy, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField((string)field_DomainServerLength, message.DomainServerLength);
            if(message.OptionalDomainServer != null)
            {
                formatData.BeginIE((string)field_OptionalDomainServer, SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalDomainServer));
                SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalDomainServer, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField((string)field_UserNameLength, message.UserNameLength);
            if(message.OptionalUserName != null)
            {
                formatData.BeginIE((string)field_OptionalUserName, SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalUserName));
                SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalUserName, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField((string)field_PasswordLength, message.PasswordLength);
            if(message.OptionalPassword != null)
            {
                formatData.BeginIE((string)field_OptionalPassword, SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.OptionalPassword));
                SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.OptionalPassword, formatData, context);
                formatData.EndIE();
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
            NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipRegistrationRequest msg = message as NORRIRA.Decoder.Messages.OnDeviceMtsi.OnDeviceSipRegistrationRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                msgmatched = true;
            }

            return msgmatched;
        }
    }
}
