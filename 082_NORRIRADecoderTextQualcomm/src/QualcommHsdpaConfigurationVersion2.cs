namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This class decodes HSDPA Configuration ver 2.
    /// </summary>
    [Message(MessageIdentity.QualcommHsdpaConfigurationVersion2)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayNameAttribute("HSDPA Configuration ver 2")]
    public static class QualcommHsdpaConfigurationVersion2
    {
        #region Methods

        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaConfigurationVersion2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("VersionNumber", message.VersionNumber);
                formatData.AddField("HsDschConfigChange", message.HsDschConfigChange);
                formatData.AddField("HsScchConfigChange", message.HsScchConfigChange);
                formatData.AddField("HsServingRlChange", message.HsServingRlChange);
                formatData.AddField("HsDpcchConfigChange", message.HsDpcchConfigChange);
                formatData.AddField("MimoConfigChange", message.MimoConfigChange);
                if (message.OptionalMcHsdpaConfigChange.HasValue)
                {
                    formatData.AddField("OptionalMcHsdpaConfigChange", message.OptionalMcHsdpaConfigChange);
                }
                if (message.OptionalDcHsdpaConfigChange.HasValue)
                {
                    formatData.AddField("OptionalDcHsdpaConfigChange", message.OptionalDcHsdpaConfigChange);
                }
                formatData.AddField("HarqPreambleMode", message.HarqPreambleMode);                        
                if (message.OptionalVersionLessThan8 != null)
                {
                    if (message.OptionalVersionLessThan8.OptionalhsdpaInfo != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_HsdpaInfoV2.GetName(message.OptionalVersionLessThan8.OptionalhsdpaInfo), IeQ_HsdpaConfig_HsdpaInfoV2.GetValueText(message.OptionalVersionLessThan8.OptionalhsdpaInfo));
                        IeQ_HsdpaConfig_HsdpaInfoV2.FormatIE(message.OptionalVersionLessThan8.OptionalhsdpaInfo, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersionLessThan8.OptionalhsChanConfig != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.GetName(message.OptionalVersionLessThan8.OptionalhsChanConfig), IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.GetValueText(message.OptionalVersionLessThan8.OptionalhsChanConfig));
                        IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.FormatIE(message.OptionalVersionLessThan8.OptionalhsChanConfig, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersionLessThan8.OptionalfingerCfg != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_FingerCfgCommand.GetName(message.OptionalVersionLessThan8.OptionalfingerCfg), IeQ_HsdpaConfig_FingerCfgCommand.GetValueText(message.OptionalVersionLessThan8.OptionalfingerCfg));
                        IeQ_HsdpaConfig_FingerCfgCommand.FormatIE(message.OptionalVersionLessThan8.OptionalfingerCfg, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersionLessThan8.OptionalhsDpcch != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_HsDpcchChannelConfigV2.GetName(message.OptionalVersionLessThan8.OptionalhsDpcch), IeQ_HsdpaConfig_HsDpcchChannelConfigV2.GetValueText(message.OptionalVersionLessThan8.OptionalhsDpcch));
                        IeQ_HsdpaConfig_HsDpcchChannelConfigV2.FormatIE(message.OptionalVersionLessThan8.OptionalhsDpcch, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersionLessThan8.Optionalmimo != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_MimoV2.GetName(message.OptionalVersionLessThan8.Optionalmimo), IeQ_HsdpaConfig_MimoV2.GetValueText(message.OptionalVersionLessThan8.Optionalmimo));
                        IeQ_HsdpaConfig_MimoV2.FormatIE(message.OptionalVersionLessThan8.Optionalmimo, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersionLessThan8.OptionaldchHsdpaInfo != null)
                    {
                        formatData.BeginIE("OptionaldchHsdpaInfo", IeQ_HsdpaConfig_HsdpaInfoV2.GetValueText(message.OptionalVersionLessThan8.OptionaldchHsdpaInfo));
                        IeQ_HsdpaConfig_HsdpaInfoV2.FormatIE(message.OptionalVersionLessThan8.OptionaldchHsdpaInfo, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersionLessThan8.OptionaldcHspaParameters != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_DchspaParameters.GetName(message.OptionalVersionLessThan8.OptionaldcHspaParameters), IeQ_HsdpaConfig_DchspaParameters.GetValueText(message.OptionalVersionLessThan8.OptionaldcHspaParameters));
                        IeQ_HsdpaConfig_DchspaParameters.FormatIE(message.OptionalVersionLessThan8.OptionaldcHspaParameters, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (message.OptionalVersion8 != null)
                {
                    if (message.OptionalVersion8.OptionalhsdpaInfo != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_HsdpaInfoV2.GetName(message.OptionalVersion8.OptionalhsdpaInfo), IeQ_HsdpaConfig_HsdpaInfoV2.GetValueText(message.OptionalVersion8.OptionalhsdpaInfo));
                        IeQ_HsdpaConfig_HsdpaInfoV2.FormatIE(message.OptionalVersion8.OptionalhsdpaInfo, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion8.OptionalhsChanConfig != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.GetName(message.OptionalVersion8.OptionalhsChanConfig), IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.GetValueText(message.OptionalVersion8.OptionalhsChanConfig));
                        IeQ_HsdpaConfig_DownlinkHsChannelConfigV2.FormatIE(message.OptionalVersion8.OptionalhsChanConfig, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion8.OptionalfingerCfg != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_FingerCfgCommand.GetName(message.OptionalVersion8.OptionalfingerCfg), IeQ_HsdpaConfig_FingerCfgCommand.GetValueText(message.OptionalVersion8.OptionalfingerCfg));
                        IeQ_HsdpaConfig_FingerCfgCommand.FormatIE(message.OptionalVersion8.OptionalfingerCfg, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion8.OptionalhsDpcch != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_HsDpcchChannelConfigV2.GetName(message.OptionalVersion8.OptionalhsDpcch), IeQ_HsdpaConfig_HsDpcchChannelConfigV2.GetValueText(message.OptionalVersion8.OptionalhsDpcch));
                        IeQ_HsdpaConfig_HsDpcchChannelConfigV2.FormatIE(message.OptionalVersion8.OptionalhsDpcch, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion8.OptionalSecondaryCarrier1Info != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_HsdpaInfoV2.GetName(message.OptionalVersion8.OptionalSecondaryCarrier1Info), IeQ_HsdpaConfig_HsdpaInfoV2.GetValueText(message.OptionalVersion8.OptionalSecondaryCarrier1Info));
                        IeQ_HsdpaConfig_HsdpaInfoV2.FormatIE(message.OptionalVersion8.OptionalSecondaryCarrier1Info, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion8.OptionalSecondaryCarrier1Params != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters.GetName(message.OptionalVersion8.OptionalSecondaryCarrier1Params), IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters.GetValueText(message.OptionalVersion8.OptionalSecondaryCarrier1Params));
                        IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters.FormatIE(message.OptionalVersion8.OptionalSecondaryCarrier1Params, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion8.OptionalSecondaryCarrier2Info != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_HsdpaInfoV2.GetName(message.OptionalVersion8.OptionalSecondaryCarrier2Info), IeQ_HsdpaConfig_HsdpaInfoV2.GetValueText(message.OptionalVersion8.OptionalSecondaryCarrier2Info));
                        IeQ_HsdpaConfig_HsdpaInfoV2.FormatIE(message.OptionalVersion8.OptionalSecondaryCarrier2Info, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion8.OptionalSecondaryCarrier2Params != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters.GetName(message.OptionalVersion8.OptionalSecondaryCarrier2Params), IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters.GetValueText(message.OptionalVersion8.OptionalSecondaryCarrier2Params));
                        IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters.FormatIE(message.OptionalVersion8.OptionalSecondaryCarrier2Params, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion8.OptionalSecondaryCarrier3Info != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_HsdpaInfoV2.GetName(message.OptionalVersion8.OptionalSecondaryCarrier3Info), IeQ_HsdpaConfig_HsdpaInfoV2.GetValueText(message.OptionalVersion8.OptionalSecondaryCarrier3Info));
                        IeQ_HsdpaConfig_HsdpaInfoV2.FormatIE(message.OptionalVersion8.OptionalSecondaryCarrier3Info, formatData, context);
                        formatData.EndIE();
                    }
                    if (message.OptionalVersion8.OptionalSecondaryCarrier3Params != null)
                    {
                        formatData.BeginIE(IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters.GetName(message.OptionalVersion8.OptionalSecondaryCarrier3Params), IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters.GetValueText(message.OptionalVersion8.OptionalSecondaryCarrier3Params));
                        IeQ_HsdpaConfig_McHspaSecondaryCarrierParameters.FormatIE(message.OptionalVersion8.OptionalSecondaryCarrier3Params, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (message.OptionalERROR != null)
                {
                    formatData.BeginIE(IeShowRemainingBits.GetName(message.OptionalERROR.undecodedData), IeShowRemainingBits.GetValueText(message.OptionalERROR.undecodedData));
                    NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits.FormatIE(message.OptionalERROR.undecodedData, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        
        /// <summary>
        /// Templated code to format message for text decoder for decoded message.
        /// </summary>
        /// <param name="message">Decoded message to be formatted.</param>
        /// <param name="formatData">Data to be formatted.</param>
        /// <param name="context">Context of the decoder instance.</param>
        /// <returns>A value indicating whether the message could be formatted.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaConfigurationVersion2 rawMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaConfigurationVersion2;
            if (rawMessage != null)
            {
                FormatMessage(rawMessage, formatData, context);
                handled = true;
            }

            return handled;
        }

        #endregion Methods
    }
}
