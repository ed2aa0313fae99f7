/*
 * Renders a decoded group-4 parameter report as text. The public entry point checks the message
 * type, and the private overload does the rest: it decodes the message, runs a shared package
 * formatter found by reflection, then writes the parameter count and each optional value that is
 * present, in a fixed order. Every present value is written as a nested IE block: BeginIE opens
 * it, the matching IE helper's FormatIE fills it, and EndIE closes it, so blocks never overlap.
 * Null values produce no output, so the text shows only the items the message carried. All state
 * lives in the message and the shared formatData writer.
 */
using System.Text;
using System.Reflection;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Messages.Nokia;

namespace NORRIRA.Decoder.Text.Nokia
{
    /// <summary>
    /// Attributes tag the class with a message identity and a display name; the class holds no
    /// fields, so every call works only on its arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("FTD WCDMA Report Group 4")]
    [MessageAttribute((MessageIdentity)17136)]
    public static class NokiaFtdWcdmaGroup4ParametersReport
    {
        /// <summary>
        /// Private overload that does the real work once the type is known; formatData receives
        /// output in call order, so the order of the blocks below is the order in the text.
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaFtdWcdmaGroup4ParametersReport message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode returns before anything is written, leaving formatData untouched for
            // this message, although the public overload still returns true.
            if (!message.TryDecodeMessage())
            {
                return;
            }
            // The shared formatter is looked up by name in this assembly on every call; if no
            // method is found it is skipped and only the report's own fields are written.
            MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NokiaFtdPackageFormatter", Assembly.GetExecutingAssembly());
            if (methodInfo != null)
            {
                // Invoked with a null target, so the found method must be static and accept
                // (message, formatData, context) in that order; it runs first, so its output
                // precedes the report fields, and an exception thrown inside it reaches the caller
                // wrapped in TargetInvocationException.
                methodInfo.Invoke(null, new object[] {message, formatData, context});
            }
            // The count is written as a plain field exactly as decoded; it is not checked against
            // how many optional blocks follow, so a count of 5 may appear above fewer blocks.
            formatData.AddField("NumberOfParameters", message.NumberOfParameters);
            // From here on each value is optional: null means the message did not carry it and the
            // whole block, label included, is skipped.
            if (message.OptionalrrcGlobalState != null)
            {
                // The first eight blocks use fixed labels; the header text is the helper's
                // GetValueText for the same value, and FormatIE then writes that value's children
                // inside the block.
                formatData.BeginIE("RrcGlobalState", IeNokiaFtdString.GetValueText(message.OptionalrrcGlobalState));
                IeNokiaFtdString.FormatIE(message.OptionalrrcGlobalState, formatData, context);
                // Each EndIE closes the block opened just above it; dropping one would nest every
                // later block inside this one.
                formatData.EndIE();
            }
            if (message.OptionalmacVoiceFrameRateWholePart != null)
            {
                // The whole and fractional parts of the rate are two separate DWord blocks;
                // nothing here joins them into one number, so the text shows two values.
                formatData.BeginIE("MacVoiceFrameRateWholePart", IeNokiaFtdDWord.GetValueText(message.OptionalmacVoiceFrameRateWholePart));
                IeNokiaFtdDWord.FormatIE(message.OptionalmacVoiceFrameRateWholePart, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalmacVoiceFrameRateFracPart != null)
            {
                formatData.BeginIE("MacVoiceFrameRateFracPart", IeNokiaFtdDWord.GetValueText(message.OptionalmacVoiceFrameRateFracPart));
                IeNokiaFtdDWord.FormatIE(message.OptionalmacVoiceFrameRateFracPart, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalprachPreambleMaxRetries != null)
            {
                // Byte-sized values share one helper; the four state blocks that follow use the
                // same pattern with different fixed labels.
                formatData.BeginIE("PrachPreambleMaxRetries", IeNokiaFtdByte.GetValueText(message.OptionalprachPreambleMaxRetries));
                IeNokiaFtdByte.FormatIE(message.OptionalprachPreambleMaxRetries, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalpccpch_state != null)
            {
                formatData.BeginIE("PccpchState", IeNokiaFtdByte.GetValueText(message.Optionalpccpch_state));
                IeNokiaFtdByte.FormatIE(message.Optionalpccpch_state, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalsccpch_state != null)
            {
                formatData.BeginIE("SccpchState", IeNokiaFtdByte.GetValueText(message.Optionalsccpch_state));
                IeNokiaFtdByte.FormatIE(message.Optionalsccpch_state, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalrach_state != null)
            {
                formatData.BeginIE("RachState", IeNokiaFtdByte.GetValueText(message.Optionalrach_state));
                IeNokiaFtdByte.FormatIE(message.Optionalrach_state, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionaldpch_state != null)
            {
                formatData.BeginIE("DpchState", IeNokiaFtdByte.GetValueText(message.Optionaldpch_state));
                IeNokiaFtdByte.FormatIE(message.Optionaldpch_state, formatData, context);
                formatData.EndIE();
            }
            // The unk0 to unk10 values take their label from the word helper's GetName instead of
            // a fixed string, so the label shown is whatever that helper returns for the value.
            if (message.Optionalunk0 != null)
            {
                // Name and header text both come from the same helper call pattern, so changing
                // how the helper names values changes every unk label at once.
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk0), IeNokiaFtdWord.GetValueText(message.Optionalunk0));
                IeNokiaFtdWord.FormatIE(message.Optionalunk0, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk1 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk1), IeNokiaFtdWord.GetValueText(message.Optionalunk1));
                IeNokiaFtdWord.FormatIE(message.Optionalunk1, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk2 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk2), IeNokiaFtdWord.GetValueText(message.Optionalunk2));
                IeNokiaFtdWord.FormatIE(message.Optionalunk2, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk3 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk3), IeNokiaFtdWord.GetValueText(message.Optionalunk3));
                IeNokiaFtdWord.FormatIE(message.Optionalunk3, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk4 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk4), IeNokiaFtdWord.GetValueText(message.Optionalunk4));
                IeNokiaFtdWord.FormatIE(message.Optionalunk4, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk5 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk5), IeNokiaFtdWord.GetValueText(message.Optionalunk5));
                IeNokiaFtdWord.FormatIE(message.Optionalunk5, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk6 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk6), IeNokiaFtdWord.GetValueText(message.Optionalunk6));
                IeNokiaFtdWord.FormatIE(message.Optionalunk6, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk7 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk7), IeNokiaFtdWord.GetValueText(message.Optionalunk7));
                IeNokiaFtdWord.FormatIE(message.Optionalunk7, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk8 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk8), IeNokiaFtdWord.GetValueText(message.Optionalunk8));
                IeNokiaFtdWord.FormatIE(message.Optionalunk8, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk9 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk9), IeNokiaFtdWord.GetValueText(message.Optionalunk9));
                IeNokiaFtdWord.FormatIE(message.Optionalunk9, formatData, context);
                formatData.EndIE();
            }
            if (message.Optionalunk10 != null)
            {
                formatData.BeginIE(IeNokiaFtdWord.GetName(message.Optionalunk10), IeNokiaFtdWord.GetValueText(message.Optionalunk10));
                IeNokiaFtdWord.FormatIE(message.Optionalunk10, formatData, context);
                formatData.EndIE();
            }
            // DataFail1 to DataFail20 follow the same name-from-helper pattern with the DataFail
            // helper; each slot is checked on its own, so gaps such as DataFail3 null with
            // DataFail4 present simply omit that one slot.
            if (message.OptionalDataFail1 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail1), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail1));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail1, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail2 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail2), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail2));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail2, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail3 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail3), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail3));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail3, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail4 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail4), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail4));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail4, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail5 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail5), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail5));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail5, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail6 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail6), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail6));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail6, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail7 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail7), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail7));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail7, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail8 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail8), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail8));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail8, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail9 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail9), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail9));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail9, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail10 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail10), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail10));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail10, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail11 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail11), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail11));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail11, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail12 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail12), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail12));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail12, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail13 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail13), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail13));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail13, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail14 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail14), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail14));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail14, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail15 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail15), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail15));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail15, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail16 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail16), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail16));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail16, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail17 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail17), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail17));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail17, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail18 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail18), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail18));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail18, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail19 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail19), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail19));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail19, formatData, context);
                formatData.EndIE();
            }
            if (message.OptionalDataFail20 != null)
            {
                formatData.BeginIE(IeNokiaFtdDataFail.GetName(message.OptionalDataFail20), IeNokiaFtdDataFail.GetValueText(message.OptionalDataFail20));
                IeNokiaFtdDataFail.FormatIE(message.OptionalDataFail20, formatData, context);
                formatData.EndIE();
            }
            // The last block holds items kept as unhandled blocks; writing it last keeps every
            // known value ahead of it in the text.
            if (message.OptionalunhandledItems != null)
            {
                // The array helper supplies the name, the header text and the nested content; a
                // non-null but empty array still gets an opened and closed block.
                formatData.BeginIE(IeNokiaUnhandledFtdBlockArray.GetName(message.OptionalunhandledItems), IeNokiaUnhandledFtdBlockArray.GetValueText(message.OptionalunhandledItems));
                IeNokiaUnhandledFtdBlockArray.FormatIE(message.OptionalunhandledItems, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Public entry point taking the base Message type; it returns true when the message is
        /// this report type and false otherwise.
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            // The as-cast yields null for a null message and for any other message type, so both
            // cases fall through to false without throwing.
            NORRIRA.Decoder.Messages.Nokia.NokiaFtdWcdmaGroup4ParametersReport nokiaFtdWcdmaGroup4ParametersReport = message as NORRIRA.Decoder.Messages.Nokia.NokiaFtdWcdmaGroup4ParametersReport;
            if (nokiaFtdWcdmaGroup4ParametersReport != null)
            {
                FormatMessage(nokiaFtdWcdmaGroup4ParametersReport, formatData, context);
                // True means the type matched and formatting was attempted, not that decoding
                // succeeded; a failed decode still returns true with nothing written.
                result = true;
            }
            return result;
        }
    }
}
