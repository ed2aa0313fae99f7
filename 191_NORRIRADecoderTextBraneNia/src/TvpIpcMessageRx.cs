#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    
    
    /// <summary>
    /// Provides text formatting for the IPC Message RX message.
    /// </summary>
    [Message(MessageIdentity.TvpIpcMessageRx)]
    [DisplayName("IPC Message RX")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpIpcMessageRx
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpIpcMessageRx message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(@"IeUlSchedulingInformaion", Assembly.GetExecutingAssembly());
                if ((method != null))
                {
                    method.Invoke(null, new object[] {
                                message,
                                formatData,
                                context});
                }

            if ((message.IPCMessage != null))
                {
                    formatData.BeginArray(Strings.IpcMessage, string.Empty);

                    foreach (System.Byte i in message.IPCMessage)
                    {
                        System.Byte s = i;
                        string ipcValue = string.Empty;
                        ipcValue = string.Format(@"0x{0:X2}", s);
                        formatData.BeginArrayItem(ipcValue);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        bool isFormatted = false;
        NORRIRA.Decoder.Messages.BraneNia.TvpIpcMessageRx castedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpIpcMessageRx;
            if ((castedMessage != null))
            {
            FormatMessage(castedMessage, formatData, context);
            isFormatted = true;
            }

            return isFormatted;
        }
    }
}

#pragma warning restore 1591
