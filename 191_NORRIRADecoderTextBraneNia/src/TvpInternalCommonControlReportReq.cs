namespace NORRIRA.Decoder.Text.BraneNia {
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    
    
    #region Message format
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVP_INTERNAL_COMMON_CONTROL_REPORT_REQ)]
    [DisplayName("Internal Common Control Report Request")]
    public static class TvpInternalCommonControlReportReq {
        
        /// <summary>Formats a message.</summary>
        /// <param name="message">The message data.</param>
        /// <param name="formatData">The data that should be written.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpInternalCommonControlReportReq message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                System.Reflection.MethodInfo formatHook = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.TvpCcTextDecoder", System.Reflection.Assembly.GetExecutingAssembly());
                while (formatHook != null)
                {
                    formatHook.Invoke(null, new object[] { message, formatData, context });
                    break;
                }
                formatData.AddField("Call_back_ID", message.callbackId);
                if (message.OptionalNORRIRA_CC != null)
                {
                    IeNorriraControlValue.FormatIE(message.OptionalNORRIRA_CC.controlValue, formatData, context);
                    
                    if (message.OptionalNORRIRA_CC.OptionalwasControl != null)
                    {
                        formatData.BeginIE(IeInternalCommonControl_WAS.GetName(message.OptionalNORRIRA_CC.OptionalwasControl), IeInternalCommonControl_WAS.GetValueText(message.OptionalNORRIRA_CC.OptionalwasControl));
                        IeInternalCommonControl_WAS.FormatIE(message.OptionalNORRIRA_CC.OptionalwasControl, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalNORRIRA_CC.OptionalgasControl != null)
                    {
                        formatData.BeginIE(IeInternalCommonControl_GAS.GetName(message.OptionalNORRIRA_CC.OptionalgasControl), IeInternalCommonControl_GAS.GetValueText(message.OptionalNORRIRA_CC.OptionalgasControl));
                        IeInternalCommonControl_GAS.FormatIE(message.OptionalNORRIRA_CC.OptionalgasControl, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalNORRIRA_CC.OptionalcasControl != null)
                    {
                        formatData.BeginIE(IeInternalCommonControl_CAS.GetName(message.OptionalNORRIRA_CC.OptionalcasControl), IeInternalCommonControl_CAS.GetValueText(message.OptionalNORRIRA_CC.OptionalcasControl));
                        IeInternalCommonControl_CAS.FormatIE(message.OptionalNORRIRA_CC.OptionalcasControl, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalNORRIRA_CC.OptionaluasControl != null)
                    {
                        formatData.BeginIE(IeInternalCommonControl_UAS.GetName(message.OptionalNORRIRA_CC.OptionaluasControl), IeInternalCommonControl_UAS.GetValueText(message.OptionalNORRIRA_CC.OptionaluasControl));
                        IeInternalCommonControl_UAS.FormatIE(message.OptionalNORRIRA_CC.OptionaluasControl, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalNORRIRA_CC.OptionalBsysControl != null)
                    {
                        formatData.BeginIE(IeInternalCommonControl_BSYS.GetName(message.OptionalNORRIRA_CC.OptionalBsysControl), IeInternalCommonControl_BSYS.GetValueText(message.OptionalNORRIRA_CC.OptionalBsysControl));
                        IeInternalCommonControl_BSYS.FormatIE(message.OptionalNORRIRA_CC.OptionalBsysControl, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalNORRIRA_CC.OptionalMultimediaControl != null)
                    {
                        formatData.BeginIE(IeInternalCommonControl_Multimedia.GetName(message.OptionalNORRIRA_CC.OptionalMultimediaControl), IeInternalCommonControl_Multimedia.GetValueText(message.OptionalNORRIRA_CC.OptionalMultimediaControl));
                        IeInternalCommonControl_Multimedia.FormatIE(message.OptionalNORRIRA_CC.OptionalMultimediaControl, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalNORRIRA_CC.OptionalNotInDecoder != null)
                    {
                        formatData.BeginIE(IeTvpContentArray.GetName(message.OptionalNORRIRA_CC.OptionalNotInDecoder), IeTvpContentArray.GetValueText(message.OptionalNORRIRA_CC.OptionalNotInDecoder));
                        IeTvpContentArray.FormatIE(message.OptionalNORRIRA_CC.OptionalNotInDecoder, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (message.OptionalNO_NORRIRA != null)
                {
                    formatData.AddField("value", message.OptionalNO_NORRIRA.value);
                    formatData.BeginIE("Contents", IeTvpContentArray.GetValueText(message.OptionalNO_NORRIRA.Contents));
                    IeTvpContentArray.FormatIE(message.OptionalNO_NORRIRA.Contents, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>Formats the data.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The data TextDecoderWriter.</param>
        /// <returns>If the format was successful.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool converted = false;
            
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpInternalCommonControlReportReq)
            {
                FormatMessage((message as NORRIRA.Decoder.Messages.BraneNia.TvpInternalCommonControlReportReq), formatData, context);
                converted = true;
            }
            
            return converted;
        }
    }
    #endregion
}
