using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.TvpProbeDecoderEventReport)]
    [DisplayName("Probe Decoder Event Report")]
    public static class TvpProbeDecoderEventReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpProbeDecoderEventReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo sMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.MessageFormatter", Assembly.GetExecutingAssembly());
                if (sMethod != null)
                {
                    sMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string MessageExtension = string.Empty;

                if (message.Contents!=null)
                {
                    formatData.BeginArray("Event Report Contents",  string.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpProbeDecoderEventReport.ContentsElement contents in message.Contents)
                    {
                        formatData.BeginArrayItem(MessageExtension);
                        if (contents.OptionalpderData != null)
                        {
                            formatData.BeginIE(IeProbeDecoderEventBasics.GetName(contents.OptionalpderData), IeProbeDecoderEventBasics.GetValueText(contents.OptionalpderData));
                            IeProbeDecoderEventBasics.FormatIE(contents.OptionalpderData, formatData, context);
                            formatData.EndIE();
                        }
                        if (contents.OptionalpderText != null)
                        {
                            formatData.BeginIE(IeProbeDecoderTextDescription.GetName(contents.OptionalpderText), IeProbeDecoderTextDescription.GetValueText(contents.OptionalpderText));
                            IeProbeDecoderTextDescription.FormatIE(contents.OptionalpderText, formatData, context);
                            formatData.EndIE();
                        }
                        if (contents.OptionalpderParam != null)
                        {
                            formatData.BeginIE(IeEventLocationParameter.GetName(contents.OptionalpderParam), IeEventLocationParameter.GetValueText(contents.OptionalpderParam));
                            IeEventLocationParameter.FormatIE(contents.OptionalpderParam, formatData, context);
                            formatData.EndIE();
                        }
                        if (contents.OptionalpderInvalidParam != null)
                        {
                            formatData.BeginIE(IeProbeDecoderInvalidParameter.GetName(contents.OptionalpderInvalidParam), IeProbeDecoderInvalidParameter.GetValueText(contents.OptionalpderInvalidParam));
                            IeProbeDecoderInvalidParameter.FormatIE(contents.OptionalpderInvalidParam, formatData, context);
                            formatData.EndIE();
                        }
                        if (contents.OptionalpderNumParam != null)
                        {
                            formatData.BeginIE(IeProbeDecoderNumParameter.GetName(contents.OptionalpderNumParam), IeProbeDecoderNumParameter.GetValueText(contents.OptionalpderNumParam));
                            IeProbeDecoderNumParameter.FormatIE(contents.OptionalpderNumParam, formatData, context);
                            formatData.EndIE();
                        }
                        if (contents.OptionalpderAsciiParam != null)
                        {
                            formatData.BeginIE(IeProbeDecoderAsciiParameter.GetName(contents.OptionalpderAsciiParam), IeProbeDecoderAsciiParameter.GetValueText(contents.OptionalpderAsciiParam));
                            IeProbeDecoderAsciiParameter.FormatIE(contents.OptionalpderAsciiParam, formatData, context);
                            formatData.EndIE();
                        }
                        if (contents.OptionalpderEventId != null)
                        {
                            formatData.BeginIE(IeProbeDecoderEventIdGen2.GetName(contents.OptionalpderEventId), IeProbeDecoderEventIdGen2.GetValueText(contents.OptionalpderEventId));
                            IeProbeDecoderEventIdGen2.FormatIE(contents.OptionalpderEventId, formatData, context);
                            formatData.EndIE();
                        }
                        if (contents.OptionalpderBinArr != null)
                        {
                            formatData.BeginIE(IeProbeDecoderBinArray.GetName(contents.OptionalpderBinArr), IeProbeDecoderBinArray.GetValueText(contents.OptionalpderBinArr));
                            IeProbeDecoderBinArray.FormatIE(contents.OptionalpderBinArr, formatData, context);
                            formatData.EndIE();
                        }
                        if (contents.OptionalpderEventName != null)
                        {
                            formatData.BeginIE(IeProbeDecoderEventName.GetName(contents.OptionalpderEventName), IeProbeDecoderEventName.GetValueText(contents.OptionalpderEventName));
                            IeProbeDecoderEventName.FormatIE(contents.OptionalpderEventName, formatData, context);
                            formatData.EndIE();
                        }
                        if (contents.OptionalpderReplayCounter != null)
                        {
                            formatData.BeginIE(IeReplayCounter.GetName(contents.OptionalpderReplayCounter), IeReplayCounter.GetValueText(contents.OptionalpderReplayCounter));
                            IeReplayCounter.FormatIE(contents.OptionalpderReplayCounter, formatData, context);
                            formatData.EndIE();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool messageKnown = false;
            Messages.BraneNia.TvpProbeDecoderEventReport msg = message as Messages.BraneNia.TvpProbeDecoderEventReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                messageKnown = true;
            }
            return messageKnown;
        }
    }
}
