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
    [Message(MessageIdentity.PacketCsRequestL3)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet CS Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketCsRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketCsRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());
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

                formatData.BeginIE(IeGlobalTFI.GetName(message.globalTfi), IeGlobalTFI.GetValueText(message.globalTfi));
                IeGlobalTFI.FormatIE(message.globalTfi, formatData, context);
                formatData.EndIE();

                formatData.AddField("Establishment Cause", String.Format("({0}) {1}", message.ESTABLISHMENT_CAUSE, RrEstablishmentCauseTable.Lookup(message.ESTABLISHMENT_CAUSE)));
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.L3.PacketCsRequest msg = message as NORRIRA.Decoder.Messages.L3.PacketCsRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
