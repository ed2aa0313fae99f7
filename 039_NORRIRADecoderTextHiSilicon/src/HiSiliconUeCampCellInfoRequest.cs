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
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    ///  UE Camp Cell Info Request
    /// </summary>
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeCampCellInfoRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("UE Camp Cell Info Request")]
    public static class HiSiliconUeCampCellInfoRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeCampCellInfoRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string text = string.Empty;
                text = string.Format("{0}", StartSwitch32Table.Lookup(message.StartSwitch));
                formatData.AddField("startSwitch", text);
            }
        }

        /// <summary>
        /// Format UE Camp Cell Info Request
        /// </summary>
        /// <param name="message">NORRIRA message object</param>
        /// <param name="formatData">Format helper object</param>
        /// <param name="context">Decode context used.</param>
        /// <returns>true if format is successful otherwise else</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool changed = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeCampCellInfoRequest messageModel = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeCampCellInfoRequest;
            if (messageModel != null)
            {
                FormatMessage(messageModel, formatData, context);
                changed = true;
            }

            return changed;
        }
    }
}
