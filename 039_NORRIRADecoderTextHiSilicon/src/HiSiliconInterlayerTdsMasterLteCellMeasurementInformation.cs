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
    /// 分层TDS主LTE小区测量信息
    /// </summary>
    [MessageAttribute(MessageIdentity.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation)]
    [DisplayName("Interlayer TDS Master LTE Cell Measurement Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconInterlayerTdsMasterLteCellMeasurementInformation
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation message, FormatData formatData, TextDecoderContext context)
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

            IeInterlayerTdsMasterLteCellMeasurementInformation.FormatIE(message.Contents, formatData, context);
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

            Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation msg = message as Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsMasterLteCellMeasurementInformation;

            if (msg != null)
            {
                HiSiliconInterlayerTdsMasterLteCellMeasurementInformation.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
