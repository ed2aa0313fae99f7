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
    /// GU功率控制SIR请求
    /// </summary>
    [MessageAttribute(MessageIdentity.HiSiliconGuPowerControlSIRReq)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GU Power Control SIR Request")]
    public static class HiSiliconGuPowerControlSIRReq
    {
        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        private static void FormatMessage(Decoder.Messages.HiSilicon.HiSiliconGuPowerControlSIRReq message, FormatData formatData, TextDecoderContext context)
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

            string guSwitchStr = string.Empty;
            guSwitchStr = string.Format(@"{0}", Decoder.Text.HiSilicon.Tables.GuSwitchTable.Lookup(message.GuSwitch));
            formatData.AddField("GuSwitch", guSwitchStr);
            formatData.AddField("ReportPeriod", string.Format(@"{0} ms", message.ReportPeriod));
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

            Decoder.Messages.HiSilicon.HiSiliconGuPowerControlSIRReq msg = message as Decoder.Messages.HiSilicon.HiSiliconGuPowerControlSIRReq;

            if (msg != null)
            {
                HiSiliconGuPowerControlSIRReq.FormatMessage(msg, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
