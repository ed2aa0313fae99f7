namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    
    /// <summary>
    /// DL_Schedule_Static_Info
    /// </summary>
    [Message(MessageIdentity.HiSiliconDlScheduleStaticInfo)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DL Schedule Static Info")]
    public static class HiSiliconDlScheduleStaticInfo
    {
        /// <summary>
        /// Format message
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDlScheduleStaticInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField("Message ID", message.MessageId);
                if (message.Code0McsCount != null)
                {
                    formatData.BeginArray("Code0 MCS Count", string.Empty);
                    foreach (ushort item in message.Code0McsCount)
                    {
                        string strings = string.Format("{0}", item);
                        formatData.BeginArrayItem(strings);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.BeginIE("Code0 Mod Count", IeModulationCount.GetValueText(message.Code0ModCount));
                IeModulationCount.FormatIE(message.Code0ModCount, formatData, context);
                formatData.EndIE();
                if (message.Code1McsCount != null)
                {
                    formatData.BeginArray("Code1 MCS Count", string.Empty);
                    foreach (ushort item in message.Code1McsCount)
                    {
                        string strings = string.Format("{0}", item);
                        formatData.BeginArrayItem(strings);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.BeginIE("Code1 Mod Count", IeModulationCount.GetValueText(message.Code1ModCount));
                IeModulationCount.FormatIE(message.Code1ModCount, formatData, context);
                formatData.EndIE();
                if (message.Slot0PrbNum != null)
                {
                    formatData.BeginArray("Slot0 PRB Num", string.Empty);
                    foreach (ushort item in message.Slot0PrbNum)
                    {
                        string strings = string.Format("{0}", item);
                        formatData.BeginArrayItem(strings);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.Slot1PrbNum != null)
                {
                    formatData.BeginArray("Slot1 PRB Num", string.Empty);
                    foreach (ushort item in message.Slot1PrbNum)
                    {
                        string strings = string.Format("{0}", item);
                        formatData.BeginArrayItem(strings);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if (message.VrbNum != null)
                {
                    formatData.BeginArray("VRB Num", string.Empty);
                    foreach (ushort item in message.VrbNum)
                    {
                        string strings = string.Format("{0}", item);
                        formatData.BeginArrayItem(strings);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Write the decoded message to FormatData.
        /// </summary>
        /// <param name="message">Message.</param>
        /// <param name="formatData">FormatData.</param>
        /// <param name="context">TextDecoderContext.</param>
        /// <returns>True - if the message is decoded successfully.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            var msg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconDlScheduleStaticInfo;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                formatted = true;
            }

            return formatted;
        }
    }
}
