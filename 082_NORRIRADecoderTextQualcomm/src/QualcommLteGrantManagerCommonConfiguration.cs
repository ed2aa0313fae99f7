using System;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.ComponentModel;

#pragma warning disable 0219, 1591

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Text-related logic used to format the QualcommLteGrantManagerCommonConfiguration message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.QUALCOMM_LTE_GRANT_MANAGER_COMMOM_CFG)]
    [DisplayName("ML1 Grant Manager Common Configuration")]
    public static class QualcommLteGrantManagerCommonConfiguration
    {
        #region Encode/Decode Methods

        /// <summary>
        /// Handles formatting of the message's Data field.
        /// </summary>
        /// <param name="message">The QualcommLteGrantManagerCommonConfiguration message to get the data from.</param>
        /// <param name="formatData">Prototype/buffer to store formatting data.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteGrantManagerCommonConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            // Attempt to decode the message
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageCallback = TextUtility.GetFormatMessageMethod(TextDecoderConstants.FormatMessageCallBackMethodName, Assembly.GetExecutingAssembly());
                if (null != formatMessageCallback)
                {
                    formatMessageCallback.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField(TextDecoderConstants.VersionLabel, message.Version);
                if (message.OptionalVersion2 != null)
                {
                    string versionValueText = string.Empty;
                    string pucchValue = string.Empty;
                    string ulPowerValue = string.Empty;
                    string ulcfpValue = string.Empty;
                    string ulfValue = string.Empty;
                    string srsValue = string.Empty;
                    
                    #region UL Frequency Configuration
                    
                    ulfValue = string.Format(TextDecoderConstants.HexFormat, ConfigurationBitTable.Lookup(message.OptionalVersion2.UlFrequencyCfgPresent));
                    formatData.AddField(BitLabels.Unknown, ulfValue);
                    
                    if (message.OptionalVersion2.OptionalUlFrequencyConfiguration != null)
                    {
                        formatData.BeginIE(IeUlFrequencyConfiguration.GetName(message.OptionalVersion2.OptionalUlFrequencyConfiguration), IeUlFrequencyConfiguration.GetValueText(message.OptionalVersion2.OptionalUlFrequencyConfiguration));
                        IeUlFrequencyConfiguration.FormatIE(message.OptionalVersion2.OptionalUlFrequencyConfiguration, formatData, context);
                        formatData.EndIE();
                    }
                    
                    #endregion
                    
                    #region PUCCH Configuration
                    
                    pucchValue = string.Format(TextDecoderConstants.HexFormat, ConfigurationBitTable.Lookup(message.OptionalVersion2.PucchCfgPresent));
                    formatData.AddField(BitLabels.Unknown, pucchValue);
                    
                    if (message.OptionalVersion2.OptionalPucchConfiguration != null)
                    {
                        formatData.BeginIE(IePucchConfiguration.GetName(message.OptionalVersion2.OptionalPucchConfiguration), IePucchConfiguration.GetValueText(message.OptionalVersion2.OptionalPucchConfiguration));
                        IePucchConfiguration.FormatIE(message.OptionalVersion2.OptionalPucchConfiguration, formatData, context);
                        formatData.EndIE();
                    }
                    
                    #endregion
                    
                    #region UL Power Configuration
                    
                    ulPowerValue = string.Format(TextDecoderConstants.HexFormat, ConfigurationBitTable.Lookup(message.OptionalVersion2.UlPowerCfgPresent));
                    formatData.AddField(BitLabels.Unknown, ulPowerValue);
                    
                    if (message.OptionalVersion2.OptionalUlPowerConfigurationPart1 != null)
                    {
                        formatData.BeginIE(IeUlPowerConfigurationPart1.GetName(message.OptionalVersion2.OptionalUlPowerConfigurationPart1), IeUlPowerConfigurationPart1.GetValueText(message.OptionalVersion2.OptionalUlPowerConfigurationPart1));
                        IeUlPowerConfigurationPart1.FormatIE(message.OptionalVersion2.OptionalUlPowerConfigurationPart1, formatData, context);
                        formatData.EndIE();
                    }
                    
                    // Prepare optional part 2
                    // Test whether Optional Part 2 actually exists
                    if (message.OptionalVersion2.OptionalUlPowerConfigurationPart2 != null)
                    {
                        formatData.BeginIE(IeUlPowerConfigurationPart2.GetName(message.OptionalVersion2.OptionalUlPowerConfigurationPart2), IeUlPowerConfigurationPart2.GetValueText(message.OptionalVersion2.OptionalUlPowerConfigurationPart2));
                        IeUlPowerConfigurationPart2.FormatIE(message.OptionalVersion2.OptionalUlPowerConfigurationPart2, formatData, context);
                        formatData.EndIE();
                    }
                    
                    #endregion
                    
                    #region SRS Configuration
                    
                    srsValue = string.Format(TextDecoderConstants.HexFormat, ConfigurationBitTable.Lookup(message.OptionalVersion2.SrsCfgPresent));
                    formatData.AddField(BitLabels.Unknown, srsValue);
                    
                    if (message.OptionalVersion2.OptionalSrsConfigurationPart1 != null)
                    {
                        formatData.BeginIE(IeSrsConfigurationPart1.GetName(message.OptionalVersion2.OptionalSrsConfigurationPart1), IeSrsConfigurationPart1.GetValueText(message.OptionalVersion2.OptionalSrsConfigurationPart1));
                        IeSrsConfigurationPart1.FormatIE(message.OptionalVersion2.OptionalSrsConfigurationPart1, formatData, context);
                        formatData.EndIE();
                    }
                    
                    // Prepare optional part 2
                    // Test whether Optional Part 2 actually exists
                    if (message.OptionalVersion2.OptionalSrsConfigurationPart2 != null)
                    {
                        formatData.BeginIE(IeSrsConfigurationPart2.GetName(message.OptionalVersion2.OptionalSrsConfigurationPart2), IeSrsConfigurationPart2.GetValueText(message.OptionalVersion2.OptionalSrsConfigurationPart2));
                        IeSrsConfigurationPart2.FormatIE(message.OptionalVersion2.OptionalSrsConfigurationPart2, formatData, context);
                        formatData.EndIE();
                    }
                    
                    #endregion
                    
                    #region UL Cyclic Prefix Configuration
                    
                    ulcfpValue = string.Format(TextDecoderConstants.HexFormat, ConfigurationBitTable.Lookup(message.OptionalVersion2.UlCyclicPrefixCfgPresent));
                    formatData.AddField(BitLabels.Unknown, ulcfpValue);
                    
                    if (message.OptionalVersion2.OptionalUlCyclicPrefixConfiguration != null)
                    {
                        formatData.BeginIE(IeUlCyclicPrefixConfiguration.GetName(message.OptionalVersion2.OptionalUlCyclicPrefixConfiguration), IeUlCyclicPrefixConfiguration.GetValueText(message.OptionalVersion2.OptionalUlCyclicPrefixConfiguration));
                        IeUlCyclicPrefixConfiguration.FormatIE(message.OptionalVersion2.OptionalUlCyclicPrefixConfiguration, formatData, context);
                        formatData.EndIE();
                    }
                    
                    #endregion
                    
                    #region PUSCH
                    
                    versionValueText = string.Format(TextDecoderConstants.HexFormat, ConfigurationBitTable.Lookup(message.OptionalVersion2.PuschCfgPresent));
                    formatData.AddField(BitLabels.Unknown, versionValueText);
                    
                    if (message.OptionalVersion2.OptionalPuschConfiguration != null)
                    {
                        formatData.BeginIE(IeLteGrantManagerCommonPuschConfiguration.GetName(message.OptionalVersion2.OptionalPuschConfiguration), IeLteGrantManagerCommonPuschConfiguration.GetValueText(message.OptionalVersion2.OptionalPuschConfiguration));
                        IeLteGrantManagerCommonPuschConfiguration.FormatIE(message.OptionalVersion2.OptionalPuschConfiguration, formatData, context);
                        formatData.EndIE();
                    }
                    
                    #endregion
                }
            }
        }

        #endregion

        #region Callback Methods

        /// <summary>
        /// Handles formatting of the message's Data field.
        /// </summary>
        /// <param name="message">The QualcommLteGrantManagerCommonConfiguration message to get the data from.</param>
        /// <param name="formatData">Prototype/buffer to store formatting data.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteGrantManagerCommonConfiguration grantManager = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteGrantManagerCommonConfiguration;
            if (grantManager != null)
            {
                FormatMessage(grantManager, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }

        #endregion
    }
}
