using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [Message(MessageIdentity.PtcchTimingControlUplinkMessageL3)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("PTCCH Timing Control Message (UL)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PtcchTimingControlUplinkMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PtcchTimingControlUplinkMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacPtcchMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null,
                        new Object[] {
                            message,
                            formatData,
                            context
                        }
                    );
                }

                if (message.OptionalBIT11 != null)
                {
                    formatData.AddField("Random Reference 11 bit", message.OptionalBIT11.randomReference_11bit);
                }

                if (message.OptionalBIT8 != null)
                {
                    formatData.AddField("Random Reference 8 bit", message.OptionalBIT8.randomReference_8bit);
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.L3.PtcchTimingControlUplinkMessage msg = message as NORRIRA.Decoder.Messages.L3.PtcchTimingControlUplinkMessage;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
