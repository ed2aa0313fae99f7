namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    ///  ESM Bearer 7 Release
    /// </summary>
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconEsmBearer7Release)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("ESM Bearer 7 Release")]
    public static class HiSiliconEsmBearer7Release
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer7Release message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        /// <summary>
        /// Format ESM Bearer 7 Release
        /// </summary>
        /// <param name="message">NORRIRA message object</param>
        /// <param name="formatData">Format helper object</param>
        /// <param name="context">Decode context used.</param>
        /// <returns>true if format is successful otherwise else</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool changed = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer7Release messageModel = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconEsmBearer7Release;
            if (messageModel != null)
            {
                FormatMessage(messageModel, formatData, context);
                changed = true;
            }

            return changed;
        }
    }
}
