using System.Reflection;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>Decoder for HiSiliconEmmAuthenticationReject</summary>
    [MessageAttribute(MessageIdentity.CIDHiSiliconEmmAuthenticationReject)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EMM Authentication Reject")]
    public static class HiSiliconEmmAuthenticationReject
    {
        /// <summary>Format the message to text.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Class for storage of data in the log file.</param>
        /// <param name="context">The Decoder context holding resources for the current text export.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmAuthenticationReject message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.SharedUtility.FormatSharedMessageContentNorriraMessageAttribute", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        #region Internal Methods

        /// <summary>The static method for decoding HiSiliconEmmAuthenticationReject message.</summary>
        /// <param name="message">The messages for decoding.</param>
        /// <param name="formatData">Class for storage of data in the log file.</param>
        /// <param name="context">The Decoder context holding resources for the current text export.</param>
        /// <returns>The result of decoding.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool state = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmAuthenticationReject localInstance = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEmmAuthenticationReject;
            if (localInstance != null)
            {
                FormatMessage(localInstance, formatData, context);
                state = true;
            }

            return state;
        }

        #endregion
    }
}
