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

    [MessageAttribute(MessageIdentity.TvpPhPdchBlockHeaderReportDl)]
    [DisplayName("PH PDCH Block Header DL Report")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TvpPhPdchBlockHeaderReportDl
    {
        // Message Formatter.
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPhPdchBlockHeaderReportDl message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("MessageCode", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                if (message.OptionalTimeslotNumber != null)
                {
                    formatData.BeginIE(IebitPDCHTimeslotNumber.GetName(message.OptionalTimeslotNumber), IebitPDCHTimeslotNumber.GetValueText(message.OptionalTimeslotNumber));
                    IebitPDCHTimeslotNumber.FormatIE(message.OptionalTimeslotNumber, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalTimestamp != null)
                {
                    formatData.BeginIE(IePDCHTimestamp.GetName(message.OptionalTimestamp), IePDCHTimestamp.GetValueText(message.OptionalTimestamp));
                    IePDCHTimestamp.FormatIE(message.OptionalTimestamp, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalIndex != null)
                {
                    formatData.BeginIE(IePDCHindex.GetName(message.OptionalIndex), IePDCHindex.GetValueText(message.OptionalIndex));
                    IePDCHindex.FormatIE(message.OptionalIndex, formatData, context);
                    formatData.EndIE();
                }
                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", String.Empty);
                    String arrayItemKey = String.Empty;
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpPhPdchBlockHeaderReportDl.ContentsElement element in message.Contents)
                    {
                        formatData.BeginArrayItem(arrayItemKey);
                        if (element.OptionalGprsBlockHeader != null)
                        {
                            formatData.BeginIE(IeTvpRlcMacHeaderDL.GetName(element.OptionalGprsBlockHeader), IeTvpRlcMacHeaderDL.GetValueText(element.OptionalGprsBlockHeader));
                            IeTvpRlcMacHeaderDL.FormatIE(element.OptionalGprsBlockHeader, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalBlockHeader1 != null)
                        {
                            formatData.BeginIE(IeTvpEgprsPdchHeader1DL.GetName(element.OptionalBlockHeader1), IeTvpEgprsPdchHeader1DL.GetValueText(element.OptionalBlockHeader1));
                            IeTvpEgprsPdchHeader1DL.FormatIE(element.OptionalBlockHeader1, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalBlockHeader2 != null)
                        {
                            formatData.BeginIE(IeTvpEgprsPdchHeader2DL.GetName(element.OptionalBlockHeader2), IeTvpEgprsPdchHeader2DL.GetValueText(element.OptionalBlockHeader2));
                            IeTvpEgprsPdchHeader2DL.FormatIE(element.OptionalBlockHeader2, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalBlockHeader3 != null)
                        {
                            formatData.BeginIE(IeTvpEgprsPdchHeader3DL.GetName(element.OptionalBlockHeader3), IeTvpEgprsPdchHeader3DL.GetValueText(element.OptionalBlockHeader3));
                            IeTvpEgprsPdchHeader3DL.FormatIE(element.OptionalBlockHeader3, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.Optionalempty != null)
                        {
                            formatData.BeginIE("Empty", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(element.Optionalempty));
                            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(element.Optionalempty, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalBlockHeaderCcch != null)
                        {
                            formatData.BeginIE(IeTvpPdchHeaderCcch.GetName(element.OptionalBlockHeaderCcch), IeTvpPdchHeaderCcch.GetValueText(element.OptionalBlockHeaderCcch));
                            IeTvpPdchHeaderCcch.FormatIE(element.OptionalBlockHeaderCcch, formatData, context);
                            formatData.EndIE();
                        }
                        if (element.OptionalBlockHeaderUnknown != null)
                        {
                            formatData.BeginIE(IeTvpPdchHeaderUnknown.GetName(element.OptionalBlockHeaderUnknown), IeTvpPdchHeaderUnknown.GetValueText(element.OptionalBlockHeaderUnknown));
                            IeTvpPdchHeaderUnknown.FormatIE(element.OptionalBlockHeaderUnknown, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        // Function for calling the message formatter.
        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean handled = false;

            NORRIRA.Decoder.Messages.BraneNia.TvpPhPdchBlockHeaderReportDl m = message as NORRIRA.Decoder.Messages.BraneNia.TvpPhPdchBlockHeaderReportDl;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
