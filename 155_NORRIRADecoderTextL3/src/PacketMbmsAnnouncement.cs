using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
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
    [Message(MessageIdentity.PacketMbmsAnnouncementL3)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet MBMS Announcement")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketMbmsAnnouncement
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketMbmsAnnouncement message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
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

                formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
                IePageMode.FormatIE(message.pageMode, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeTemporaryMobileGroupIdentity.GetName(message.tmgi), IeTemporaryMobileGroupIdentity.GetValueText(message.tmgi));
                IeTemporaryMobileGroupIdentity.FormatIE(message.tmgi, formatData, context);
                formatData.EndIE();

                if (message.OptionalSESS_ID != null)
                {
                    formatData.AddField("MBMS Session Identity", message.OptionalSESS_ID.mbmsSessionIdentity);
                }

                if (message.OptionalCOUNT_OFF != null)
                {
                    formatData.BeginIE("Counting is off", IeDummyIE.GetValueText(message.OptionalCOUNT_OFF.countOff));
                    IeDummyIE.FormatIE(message.OptionalCOUNT_OFF.countOff, formatData, context);
                    formatData.EndIE();

                    if (message.OptionalCOUNT_OFF.OptionalmbmsPtmChannelDescriptionStruct != null)
                    {
                        formatData.BeginIE(IeMbmsPtmChannelDescriptionStruct.GetName(message.OptionalCOUNT_OFF.OptionalmbmsPtmChannelDescriptionStruct), IeMbmsPtmChannelDescriptionStruct.GetValueText(message.OptionalCOUNT_OFF.OptionalmbmsPtmChannelDescriptionStruct));
                        IeMbmsPtmChannelDescriptionStruct.FormatIE(message.OptionalCOUNT_OFF.OptionalmbmsPtmChannelDescriptionStruct, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (message.OptionalCOUNT_ON != null)
                {
                    formatData.BeginIE("Counting is on", IeDummyIE.GetValueText(message.OptionalCOUNT_ON.countOn));
                    IeDummyIE.FormatIE(message.OptionalCOUNT_ON.countOn, formatData, context);
                    formatData.EndIE();

                    if (message.OptionalCOUNT_ON.OptionalmprachDescriptionStruct != null)
                    {
                        formatData.BeginIE(IeMprachDescriptionStruct.GetName(message.OptionalCOUNT_ON.OptionalmprachDescriptionStruct), IeMprachDescriptionStruct.GetValueText(message.OptionalCOUNT_ON.OptionalmprachDescriptionStruct));
                        IeMprachDescriptionStruct.FormatIE(message.OptionalCOUNT_ON.OptionalmprachDescriptionStruct, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (message.OptionalTIMER != null)
                {
                    formatData.AddField("RESTRICTION_TIMER", String.Format("PACKET MBMS ANNOUNCEMENT expires {0}s", (message.OptionalTIMER.RESTRICTION_TIMER * 10).ToString()));
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.L3.PacketMbmsAnnouncement msg = message as NORRIRA.Decoder.Messages.L3.PacketMbmsAnnouncement;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
