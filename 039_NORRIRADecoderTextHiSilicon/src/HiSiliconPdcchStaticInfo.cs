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

    /// <summary>Decoder for HiSiliconPdcchStaticInfo</summary>
    [MessageAttribute(MessageIdentity.CIDHiSiliconPdcchStaticInfo)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PDCCH Static Info")]
    public static class HiSiliconPdcchStaticInfo
    {
        /// <summary>Format the message to text.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">Class for storage of data in the log file.</param>
        /// <param name="context">The Decoder context holding resources for the current text export.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPdcchStaticInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.SharedUtility.FormatSharedMessageContentNorriraMessageAttribute", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("MessageId", message.MessageId);
                formatData.AddField("CFI1", message.Cfi1);
                formatData.AddField("CFI2", message.Cfi2);
                formatData.AddField("CFI3", message.Cfi3);
                formatData.AddField("UL Grant Count", message.UlGrantCount);
                formatData.AddField("DL Assignment Count", message.DlAssignmentCount);
                formatData.AddField("CCE1", message.Cce1);
                formatData.AddField("CCE2", message.Cce2);
                formatData.AddField("CCE4", message.Cce4);
                formatData.AddField("CCE8", message.Cce8);
                formatData.AddField("DCI 0", message.Dci0);
                formatData.AddField("DCI 1", message.Dci1);
                formatData.AddField("DCI 1A", message.Dci1A);
                formatData.AddField("DCI 1B", message.Dci1B);
                formatData.AddField("DCI 1C", message.Dci1C);
                formatData.AddField("DCI 1D", message.Dci1D);
                formatData.AddField("DCI 2", message.Dci2);
                formatData.AddField("DCI 2A", message.Dci2A);
                formatData.AddField("DCI 2B", message.Dci2B);
                formatData.AddField("DCI 3", message.Dci3);
                formatData.AddField("DCI 3A", message.Dci3A);
            }
        }

        #region Internal Methods

        /// <summary>The static method for decoding HiSiliconPdcchStaticInfo message.</summary>
        /// <param name="message">The messages for decoding.</param>
        /// <param name="formatData">Class for storage of data in the log file.</param>
        /// <param name="context">The Decoder context holding resources for the current text export.</param>
        /// <returns>The result of decoding.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool state = false;
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPdcchStaticInfo localInstance = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconPdcchStaticInfo;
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
