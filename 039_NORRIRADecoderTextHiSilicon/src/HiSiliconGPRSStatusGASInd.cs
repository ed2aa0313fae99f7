namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using DataModel;
    using Decoder.Framework;
    using Decoder.Framework.Text;
    using Decoder.Messages.HiSilicon;
    using Decoder.Framework.MessageIdentification;
    using IdentityRepository;
    using Decoder = NORRIRA.Decoder;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// GPRS状态GAS信息
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconGPRSStatusGASInd)]
    [DisplayName("GPRS Status GAS Info")]
    public static class HiSiliconGPRSStatusGASInd
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASInd message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }

            string pbcchTsStr = string.Empty;
            if (65535 != message.PbcchTs)
            {
                pbcchTsStr = string.Format(@"{0}", message.PbcchTs);
            }
            else
            {
                pbcchTsStr = @"N/A";
            }

            formatData.AddField("PbcchTs", pbcchTsStr);
            formatData.AddField("Rac", message.Rac);

            string gprsModeStr = string.Empty;
            gprsModeStr = string.Format(@"{0}", Decoder.Text.HiSilicon.Tables.GprsModeTable.Lookup(message.GprsMode));
            formatData.AddField("GprsMode", gprsModeStr);

            formatData.AddField("NcMode", message.NcMode);
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        /// <returns>true or false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASInd msg = message as Decoder.Messages.HiSilicon.HiSiliconGPRSStatusGASInd;

            if (msg != null)
            {
                HiSiliconGPRSStatusGASInd.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
