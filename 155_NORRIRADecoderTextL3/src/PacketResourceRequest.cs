using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("Packet Resource Request")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.PacketResourceRequest)]
    public static class PacketResourceRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketResourceRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Format decoded message
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });          

                if (message.OptionalACESS_T != null)
                    formatData.AddField("ACCESS_TYPE", string.Format("({0}) {1}", message.OptionalACESS_T.ACCESS_TYPE, NORRIRA.Decoder.Text.L3.Tables.PRR_ACCESS_TYPETable.Lookup(message.OptionalACESS_T.ACCESS_TYPE)));
                if (message.OptionalglobalTFI != null)
                {
                    formatData.BeginIE(IeGlobalTFI.GetName(message.OptionalglobalTFI), IeGlobalTFI.GetValueText(message.OptionalglobalTFI));
                    IeGlobalTFI.FormatIE(message.OptionalglobalTFI, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionaltlli != null)
                {
                    formatData.BeginIE(IeTlli.GetName(message.Optionaltlli), IeTlli.GetValueText(message.Optionaltlli));
                    IeTlli.FormatIE(message.Optionaltlli, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionalrac != null)
                {
                    formatData.BeginIE(IeMsRadioAccess2Capability.GetName(message.Optionalrac), IeMsRadioAccess2Capability.GetValueText(message.Optionalrac));
                    IeMsRadioAccess2Capability.FormatIE(message.Optionalrac, formatData, context);
                    formatData.EndIE();
                }
                   
                formatData.BeginIE(IeRlcChannelRequestDescription.GetName(message.channelRequestDescription), IeRlcChannelRequestDescription.GetValueText(message.channelRequestDescription));
                IeRlcChannelRequestDescription.FormatIE(message.channelRequestDescription, formatData, context);
                formatData.EndIE();

                if (message.OptionalCHANGE_M != null)
                    formatData.AddField("CHANGE_MARK", message.OptionalCHANGE_M.CHANGE_MARK);
                formatData.AddField("C_VALUE", message.C_VALUE);
                if (message.OptionalSIGN_V != null)
                {
                    string sign_var = string.Empty;
                    if (message.OptionalSIGN_V.SIGN_VAR == 0)
                        sign_var = "0 dB^2 to 0.25 dB^2";
                    else
                        sign_var = string.Format("> {0}.{1:d2} dB^2 to {2}.{3:d2} dB^2", message.OptionalSIGN_V.SIGN_VAR / 4, message.OptionalSIGN_V.SIGN_VAR * 100 / 4 - (message.OptionalSIGN_V.SIGN_VAR / 4) * 100, (message.OptionalSIGN_V.SIGN_VAR + 1) / 4, (message.OptionalSIGN_V.SIGN_VAR+1) * 100 / 4 - ((message.OptionalSIGN_V.SIGN_VAR + 1) / 4) * 100);
                    formatData.AddField("SIGN_VAR", sign_var);
                }
                IeInterferenceLevelArray_4bit.FormatIE(message.interferenceLevels, formatData, context);
                if (message.OptionalMORE1 != null && message.OptionalMORE1.OptionalR99 != null)
                {
                    if (message.OptionalMORE1.OptionalR99.Optionalbep != null)
                    {
                        formatData.BeginIE(IeEgprsBepLinkQualityMeasurements.GetName(message.OptionalMORE1.OptionalR99.Optionalbep), IeEgprsBepLinkQualityMeasurements.GetValueText(message.OptionalMORE1.OptionalR99.Optionalbep));
                        IeEgprsBepLinkQualityMeasurements.FormatIE(message.OptionalMORE1.OptionalR99.Optionalbep, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalMORE1.OptionalR99.Optionalts != null)
                    {
                        formatData.BeginIE(IeEgprsTimeslotLinkQualityMeasurements.GetName(message.OptionalMORE1.OptionalR99.Optionalts), IeEgprsTimeslotLinkQualityMeasurements.GetValueText(message.OptionalMORE1.OptionalR99.Optionalts));
                        IeEgprsTimeslotLinkQualityMeasurements.FormatIE(message.OptionalMORE1.OptionalR99.Optionalts, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalMORE1.OptionalR99.Optionalpfi != null)
                    {
                        formatData.BeginIE(IePfi.GetName(message.OptionalMORE1.OptionalR99.Optionalpfi), IePfi.GetValueText(message.OptionalMORE1.OptionalR99.Optionalpfi));
                        IePfi.FormatIE(message.OptionalMORE1.OptionalR99.Optionalpfi, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.AddField("Additional MS RAC Information Available", string.Format("({0}) {1}", message.OptionalMORE1.OptionalR99.additionalMsRacInformationAvailable, NORRIRA.Decoder.Text.L3.Tables.AdditionalMsRacInformationAvailableTable.Lookup(message.OptionalMORE1.OptionalR99.additionalMsRacInformationAvailable)));
                    formatData.AddField("Retransmission of PRR", string.Format("({0}) {1}", message.OptionalMORE1.OptionalR99.retransmissionOfPRR, NORRIRA.Decoder.Text.L3.Tables.RetransmissionOfPRRTable.Lookup(message.OptionalMORE1.OptionalR99.retransmissionOfPRR)));
                    if (message.OptionalMORE1.OptionalR99.OptionalMORE2 != null && message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5 != null)
                    {
                        if (message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA != null)
                        {
                            if (message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA.Optionalext != null)
                            {
                                formatData.BeginIE(IeG_RNTI_extension.GetName(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA.Optionalext), IeG_RNTI_extension.GetValueText(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA.Optionalext));
                                IeG_RNTI_extension.FormatIE(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA.Optionalext, formatData, context);
                                formatData.EndIE();
                            }
                            formatData.BeginIE(IeIuModeChannelRequestDescription.GetName(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA.iuModeChannelRequestDesc), IeIuModeChannelRequestDescription.GetValueText(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA.iuModeChannelRequestDesc));
                            IeIuModeChannelRequestDescription.FormatIE(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA.iuModeChannelRequestDesc, formatData, context);
                            formatData.EndIE();
                            if (message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA.OptionalHFN_LSB != null)
                                formatData.AddField("HFN_LSB", message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalR5_DATA.OptionalHFN_LSB.HFN_LSB);
                        }
                        if (message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalMORE3 != null && message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalMORE3.OptionalR6 != null && message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalMORE3.OptionalR6.OptionalextendedChannelRequestDescription != null)
                        {
                            formatData.BeginIE(IeExtendedChannelRequestDescription.GetName(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalMORE3.OptionalR6.OptionalextendedChannelRequestDescription), IeExtendedChannelRequestDescription.GetValueText(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalMORE3.OptionalR6.OptionalextendedChannelRequestDescription));
                            IeExtendedChannelRequestDescription.FormatIE(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.OptionalMORE3.OptionalR6.OptionalextendedChannelRequestDescription, formatData, context);
                            formatData.EndIE();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The format data.</param>
        /// <returns>True on format handled otherwise false</returns>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;

            NORRIRA.Decoder.Messages.L3.PacketResourceRequest msg = message as NORRIRA.Decoder.Messages.L3.PacketResourceRequest;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                // Mark result as format has handled
                result = true;
            }

            return result;

        }
        
    }
}
