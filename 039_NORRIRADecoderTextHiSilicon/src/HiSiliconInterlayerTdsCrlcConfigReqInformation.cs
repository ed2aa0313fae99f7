/*
 * Formats an interlayer TDS CRLC config request as text. The public FormatMessage checks the
 * message type and delegates to the private overload. That overload decodes the message, runs the
 * reflected raw display method, and then writes a fixed sequence of plain fields and six nested
 * IEs. Each IE is written in the same three steps: BeginIE with the header text from that IE
 * class's GetValueText, then FormatIE for its content, then EndIE.
 */
namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.IdentityRepository;

    [NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x0000FE1D), GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.ComponentModel.DisplayName("Interlayer TDS CRLC Config Request Information")]
    public static class HiSiliconInterlayerTdsCrlcConfigReqInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsCrlcConfigReqInformation message, FormatData formatData, TextDecoderContext context)
        {
            // A failed decode writes nothing at all, and the public overload still returns true.
            if (message.TryDecodeMessage())
            {
                // The method is looked up on every call and invoked with a null target, so it must
                // be static. If nothing is found, only the raw display part is missing and the
                // fields below are still written.
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(@"NORRIRA.Decoder.Text.HiSilicon.RawMessageDisplay,NORRIRA.Decoder.Text.HiSilicon.*", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // Output order matches the order of these calls, so moving a line changes the
                // displayed layout. Plain fields read the lowercase members, while the IEs read
                // the members ending in Contents.
                formatData.AddField("Config Cause", message.configCause);
                formatData.AddField("Up Mode", message.upMode);
                formatData.AddField("Dw Mode", message.dwMode);
                // Every BeginIE below is closed by an EndIE before the next field or IE starts.
                // The object passed to GetValueText is also the one passed to FormatIE.
                formatData.BeginIE("Tm Up Paras", IeTmUpParas.GetValueText(message.TmUpParasContents));
                IeTmUpParas.FormatIE(message.TmUpParasContents, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Tm Dw Paras", IeTmDwParas.GetValueText(message.TmDwParasContents));
                IeTmDwParas.FormatIE(message.TmDwParasContents, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Um Paras", IeUmParas.GetValueText(message.UmParasContents));
                IeUmParas.FormatIE(message.UmParasContents, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Am Up Paras", IeAmUpParas.GetValueText(message.AmUpParasContents));
                IeAmUpParas.FormatIE(message.AmUpParasContents, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("Am Dw Paras", IeAmDwParas.GetValueText(message.AmDwParasContents));
                IeAmDwParas.FormatIE(message.AmDwParasContents, formatData, context);
                formatData.EndIE();
                formatData.AddField("Stop Continue", message.stopContinue);
                formatData.AddField("Loop Test", message.loopTest);
                formatData.AddField("Up Rlc Sdu Size", message.upRlcSduSize);
                formatData.AddField("Ctrl Or Usr", message.ctrlOrUsr);
                formatData.AddField("Rb Identity", message.rbIdentity);
                // The cipher IE sits between the rb identity and suspend resume fields, so the IE
                // blocks are not grouped together in the output.
                formatData.BeginIE("Cipher Paras", IeCipherParas.GetValueText(message.CipherParasContents));
                IeCipherParas.FormatIE(message.CipherParasContents, formatData, context);
                formatData.EndIE();
                // The last six values go straight to AddField, with no table lookup or string
                // formatting.
                formatData.AddField("Suspend Resume", message.suspendResume);
                formatData.AddField("Supend N", message.supendN);
                formatData.AddField("Am Dl Rlc Pdu Size", message.amDlRlcPduSize);
                formatData.AddField("Support Hspda", message.supportHspda);
                formatData.AddField("Up Max Rlc Pdu Size", message.upMaxRlcPduSize);
                formatData.AddField("Dw Max Rlc Pdu Size", message.dwMaxRlcPduSize);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            // The as cast yields null for a null message and for any other type, so those return
            // false.
            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsCrlcConfigReqInformation typedMessage = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsCrlcConfigReqInformation;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                handled = true;
            }
            return handled;
        }
    }
}
