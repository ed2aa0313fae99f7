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
    ///  L2 MAC Setup Success
    /// </summary>
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSilicon_L2MacSetupSucceed)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("L2 MAC Setup Success")]
    public static class HiSiliconL2MacSetupSucceed
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2MacSetupSucceed message, FormatData formatData, TextDecoderContext context)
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
        /// Format L2 MAC Setup Success
        /// </summary>
        /// <param name="message">NORRIRA message object</param>
        /// <param name="formatData">Format helper object</param>
        /// <param name="context">Decode context used.</param>
        /// <returns>true if format is successful otherwise else</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool changed = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2MacSetupSucceed messageModel = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2MacSetupSucceed;
            if (messageModel != null)
            {
                FormatMessage(messageModel, formatData, context);
                changed = true;
            }

            return changed;
        }
    }
}
