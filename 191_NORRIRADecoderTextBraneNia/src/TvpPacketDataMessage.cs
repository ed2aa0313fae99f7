#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.IdentityRepository;
    using BraneNiaProtocol = NORRIRA.Decoder.Messages.BraneNia;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    [MessageAttribute(MessageIdentity.TvpPacketDataMessage)]
    [DisplayName("Packet Data Message")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPacketDataMessage
    {
        // Message Formatter.
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPacketDataMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("MessageCode", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.Optionalgrps_dl != null)
                {
                    formatData.BeginIE(IeTvpGprsDLDataDescr.GetName(message.Optionalgrps_dl), IeTvpGprsDLDataDescr.GetValueText(message.Optionalgrps_dl));
                    IeTvpGprsDLDataDescr.FormatIE(message.Optionalgrps_dl, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionalegprs_headerul != null)
                {
                    formatData.BeginIE(IeTvpEgprsULHeaderDescr.GetName(message.Optionalegprs_headerul), IeTvpEgprsULHeaderDescr.GetValueText(message.Optionalegprs_headerul));
                    IeTvpEgprsULHeaderDescr.FormatIE(message.Optionalegprs_headerul, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionalegprs_headerdl != null)
                {
                    formatData.BeginIE(IeTvpEgprsDLHeaderDescr.GetName(message.Optionalegprs_headerdl), IeTvpEgprsDLHeaderDescr.GetValueText(message.Optionalegprs_headerdl));
                    IeTvpEgprsDLHeaderDescr.FormatIE(message.Optionalegprs_headerdl, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionalegprs_data != null)
                {
                    formatData.BeginIE(IeTvpEgprsDataDescr.GetName(message.Optionalegprs_data), IeTvpEgprsDataDescr.GetValueText(message.Optionalegprs_data));
                    IeTvpEgprsDataDescr.FormatIE(message.Optionalegprs_data, formatData, context);
                    formatData.EndIE();
                }
                if (message.Optionalgprs_ul != null)
                {
                    formatData.BeginIE(IeTvpGprsULDataDescr.GetName(message.Optionalgprs_ul), IeTvpGprsULDataDescr.GetValueText(message.Optionalgprs_ul));
                    IeTvpGprsULDataDescr.FormatIE(message.Optionalgprs_ul, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        // Function for calling the message formatter.
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpPacketDataMessage m = message as NORRIRA.Decoder.Messages.BraneNia.TvpPacketDataMessage;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
