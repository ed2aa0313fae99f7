namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.Text;
    using NORRIRA.Decoder.Text.HiSilicon;
    using NORRIRA.Decoder.Text.HiSilicon.Tables;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// Formats the specified HiSilicon Ccch Parameter Information Message
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM CCCH Parameter Info")]
    [Message(MessageIdentity.HiSiliconCcchParameterInd)]
    public static class HiSiliconCcchParameterInd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCcchParameterInd message, FormatData formatData, TextDecoderContext context)
        {
            string attachAllowedDescription = string.Empty;

            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"VzFhgz5KZmt/nf8oZ3T5vwN57bSN7RtSTj5T1fifh9oU7M7tOamR""LVam9l0Lzbkw/3IQAHcaJW+y1/sq5G69r3pfwPzPHCmNSVaWt0HBw=", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                attachAllowedDescription = string.Format(@"v`6FpAwg$"")YU", AttachAllowedTable.Lookup(message.AttachAllowed));
                formatData.AddField("AttachAllowed", attachAllowedDescription);
                formatData.AddField("AccessGrantBlocksCount", message.AccessGrandBlocksCount);
                formatData.AddField("T3212", message.T3212);
                formatData.AddField("MultipleFrameCount", message.MultipleFrameCount);
            }
        }

        /// <summary>
        /// Formats the specified Hisilicon Ccch Parameter Information message.
        /// </summary>
        /// <param name="message">Hisilicon Ccch Parameter Information message.</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context.</param>
        /// <returns>True if the given message is processed.</returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCcchParameterInd currentMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCcchParameterInd;

            if (currentMessage != null)
            {
                FormatMessage(currentMessage, formatData, context);
                flag = true;
            }
         
            return flag;
        }
    }
}
