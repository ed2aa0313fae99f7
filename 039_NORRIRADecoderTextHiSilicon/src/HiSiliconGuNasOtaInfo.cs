namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using DataModel;
    using Decoder.Framework;
    using Decoder.Framework.Text;
    using Decoder.Messages.HiSilicon;
    using Decoder.Framework.MessageIdentification;
    using IdentityRepository;
    using Decoder = NORRIRA.Decoder;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// NAS空口信息
    /// </summary>
    [MessageAttribute(MessageIdentity.HiSiliconGuNasOtaInfo)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("NAS Over-the-Air Info")]
    public static class HiSiliconGuNasOtaInfo
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Decoder.Messages.HiSilicon.HiSiliconGuNasOtaInfo message, FormatData formatData, TextDecoderContext context)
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

            formatData.AddField("OtaMessageId", string.Format(@"0x{0:X2}", message.OtaMessageId));
            string otaDirectionStr = string.Empty;
            otaDirectionStr = string.Format(@"{0}", Decoder.Text.HiSilicon.Tables.OtaDirectionTable.Lookup(message.OtaDirection));
            formatData.AddField("OtaDirection", otaDirectionStr);

            formatData.AddField("AsnLength", message.AsnLength);
            StringBuilder sb = new StringBuilder();
            if (message.AsnContents != null)
            {
                foreach (byte c in message.AsnContents)
                {
                    sb.Append(string.Format(@"{0:X}", c));
                }
            }

            string AsnContentsBuffer = sb.ToString();
            if (message.AsnContents != null)
            {
                formatData.BeginArray("AsnContents", AsnContentsBuffer);
                formatData.EndArray();
            }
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

            Decoder.Messages.HiSilicon.HiSiliconGuNasOtaInfo msg = message as Decoder.Messages.HiSilicon.HiSiliconGuNasOtaInfo;

            if (msg != null)
            {
                HiSiliconGuNasOtaInfo.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
