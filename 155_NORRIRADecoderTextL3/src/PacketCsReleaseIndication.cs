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
    [Message(MessageIdentity.PacketCsReleaseIndicationL3)]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet CS Release Indication")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketCsReleaseIndication
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketCsReleaseIndication message, FormatData formatData, TextDecoderContext context)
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

                formatData.BeginIE(IePageMode.GetName(message.pagemode), IePageMode.GetValueText(message.pagemode));
                IePageMode.FormatIE(message.pagemode, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(IeGlobalTFI.GetName(message.globalTfi), IeGlobalTFI.GetValueText(message.globalTfi));
                IeGlobalTFI.FormatIE(message.globalTfi, formatData, context);
                formatData.EndIE();

                formatData.AddField("ENHANCED_DTM_CS_RELEASE_INDICATION", String.Format("({0}) {1}", message.ENHANCED_DTM_CS_RELEASE_INDICATION, ENHANCED_DTM_CS_RELEASE_INDICATIONTable.Lookup(message.ENHANCED_DTM_CS_RELEASE_INDICATION)));

                if (message.Optionalmaintain != null)
                {
                    formatData.BeginIE("RR connection is released and the MS maintains its DL and/or UL TBF(s)", IeDummyIE.GetValueText(message.Optionalmaintain));
                    IeDummyIE.FormatIE(message.Optionalmaintain, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalconvert != null)
                {
                    formatData.BeginIE("When RR connection is released, PDTCH/H is converted to PDTCH/F and the MS maintains its DL and/or UL TBF(s)", IeDummyIE.GetValueText(message.Optionalconvert));
                    IeDummyIE.FormatIE(message.Optionalconvert, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalRECONFIG != null)
                {
                    formatData.BeginIE("RR connection is released and DL and/or UL TBF(s) are reconfigured", IeDummyIE.GetValueText(message.OptionalRECONFIG.reconfig));
                    IeDummyIE.FormatIE(message.OptionalRECONFIG.reconfig, formatData, context);
                    formatData.EndIE();

                    if (message.OptionalRECONFIG.Optionalgprs != null)
                    {
                        formatData.BeginIE(IePacketCsReleaseIndication_GPRS.GetName(message.OptionalRECONFIG.Optionalgprs), IePacketCsReleaseIndication_GPRS.GetValueText(message.OptionalRECONFIG.Optionalgprs));
                        IePacketCsReleaseIndication_GPRS.FormatIE(message.OptionalRECONFIG.Optionalgprs, formatData, context);
                        formatData.EndIE();
                    }

                    if (message.OptionalRECONFIG.Optionalegprs != null)
                    {
                        formatData.BeginIE(IePacketCsReleaseIndication_EGPRS.GetName(message.OptionalRECONFIG.Optionalegprs), IePacketCsReleaseIndication_EGPRS.GetValueText(message.OptionalRECONFIG.Optionalegprs));
                        IePacketCsReleaseIndication_EGPRS.FormatIE(message.OptionalRECONFIG.Optionalegprs, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (message.Optionalreserved != null)
                {
                    formatData.BeginIE("Reserved for future use. When received it shall be interpreted as 00", IeDummyIE.GetValueText(message.Optionalreserved));
                    IeDummyIE.FormatIE(message.Optionalreserved, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool ret = false;
            NORRIRA.Decoder.Messages.L3.PacketCsReleaseIndication msg = message as NORRIRA.Decoder.Messages.L3.PacketCsReleaseIndication;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
