namespace NORRIRA.Decoder.Text.Tup
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Formatting code for RSP_TIMEOUT.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RSP_TIMEOUT")]
    [Message(MessageIdentity.RspTimeout)]
    public static class RspTimeout
    {
        /// <summary>
        /// Formats the message RSP_TIMEOUT.
        /// </summary>
        /// <param name="message">A decoded representation of the message.</param>
        /// <param name="formatData">Contains information about the formatted text.</param>
        /// <param name="context"> Text decoding context.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.RspTimeout message, FormatData formatData, TextDecoderContext context)
        {
          if (message.TryDecodeMessage())
                {
                  MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(@"CMCCGRP_20040604_v1_ACKNOWLEDGEMENT_R1;22", Assembly.GetExecutingAssembly());
                  if (methodInfo != null)
                    {
                      methodInfo.Invoke(null, new object[] { message, formatData, context });
                    }
                }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageFormatted = false;

            NORRIRA.Decoder.Messages.Tup.RspTimeout messageInternal = message as NORRIRA.Decoder.Messages.Tup.RspTimeout;
            if (messageInternal != null)
            {
                FormatMessage(messageInternal, formatData, context);
                messageFormatted = true;
            }
            
            return messageFormatted;
        }
    }
}
