using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    #region QualcommLteUplinkDedicatedConfiguration
    /// <summary>
    /// Implementation of <see cref="QualcommLteUplinkDedicatedConfiguration"/> message for text decoding.
    /// </summary>
    [MessageAttribute( MessageIdentity.QualcommLteUplinkDedicatedConfiguration )]
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    [DisplayName("ML1 Uplink Dedicated Configuration")]
    public static class QualcommLteUplinkDedicatedConfiguration
    {
        #region FormatMessage
        /// <summary>
        /// Formats the message using the <see cref="Messages.Qualcomm.QualcommLteUplinkDedicatedConfiguration"/> class.
        /// </summary>
        /// <param name="message">The generic message class.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoding context.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        private static void FormatMessage(Messages.Qualcomm.QualcommLteUplinkDedicatedConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            // Try decoding the message, return if it fails.
            if ( !message.TryDecodeMessage() ) { return; }

            // Get the message format method for custom create format logic, if method applies.
            MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod( GeneratedMessageFormatModificationName.Create, Assembly.GetExecutingAssembly() );

            // If custom format method exists, invoke it.
            if ( formatMessageMethod != null )
            {
                formatMessageMethod.Invoke( null, new object[] { message, formatData, context } );
            }

            // Format message header information
            formatData.AddField( GeneratedMessageFormatFieldName.Version, message.Version );
            if(message.OptionalVersion2 != null)
            {
                formatData.AddField(GeneratedMessageFormatFieldName.SrsCfg, message.OptionalVersion2.SrsCfgPresent != null ? string.Format("{0}", ConfigurationBitTable.Lookup(message.OptionalVersion2.SrsCfgPresent)) : string.Empty);
                if(message.OptionalVersion2.OptionalSrsConfiguration != null)
                {
                    formatData.BeginIE(IeSrsConfigurationDedicated.GetName(message.OptionalVersion2.OptionalSrsConfiguration), IeSrsConfigurationDedicated.GetValueText(message.OptionalVersion2.OptionalSrsConfiguration));
                    IeSrsConfigurationDedicated.FormatIE(message.OptionalVersion2.OptionalSrsConfiguration, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField(GeneratedMessageFormatFieldName.CQICfg, message.OptionalVersion2.CqiCfgPresent != null ? string.Format("{0}", ConfigurationBitTable.Lookup(message.OptionalVersion2.CqiCfgPresent)) : string.Empty);
                if(message.OptionalVersion2.OptionalCqiConfigurationPart1 != null)
                {
                    formatData.BeginIE(IeCqiConfigurationPart1.GetName(message.OptionalVersion2.OptionalCqiConfigurationPart1), IeCqiConfigurationPart1.GetValueText(message.OptionalVersion2.OptionalCqiConfigurationPart1));
                    IeCqiConfigurationPart1.FormatIE(message.OptionalVersion2.OptionalCqiConfigurationPart1, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalVersion2.OptionalCqiConfigurationPart2 != null)
                {
                    formatData.BeginIE(IeCqiConfigurationPart2.GetName(message.OptionalVersion2.OptionalCqiConfigurationPart2), IeCqiConfigurationPart2.GetValueText(message.OptionalVersion2.OptionalCqiConfigurationPart2));
                    IeCqiConfigurationPart2.FormatIE(message.OptionalVersion2.OptionalCqiConfigurationPart2, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalVersion2.OptionalCqiConfigurationPart3 != null)
                {
                    formatData.BeginIE(IeCqiConfigurationPart3.GetName(message.OptionalVersion2.OptionalCqiConfigurationPart3), IeCqiConfigurationPart3.GetValueText(message.OptionalVersion2.OptionalCqiConfigurationPart3));
                    IeCqiConfigurationPart3.FormatIE(message.OptionalVersion2.OptionalCqiConfigurationPart3, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField(GeneratedMessageFormatFieldName.AntennaCfg, message.OptionalVersion2.AntennaCfgPresent != null ? string.Format("{0}", ConfigurationBitTable.Lookup(message.OptionalVersion2.AntennaCfgPresent)) : string.Empty);
                if(message.OptionalVersion2.OptionalAntennaConfigurationPart1 != null)
                {
                    formatData.BeginIE(IeAntennaConfigurationPart1.GetName(message.OptionalVersion2.OptionalAntennaConfigurationPart1), IeAntennaConfigurationPart1.GetValueText(message.OptionalVersion2.OptionalAntennaConfigurationPart1));
                    IeAntennaConfigurationPart1.FormatIE(message.OptionalVersion2.OptionalAntennaConfigurationPart1, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalVersion2.OptionalAntennaConfigurationPart2 != null)
                {
                    formatData.BeginIE(IeAntennaConfigurationPart2.GetName(message.OptionalVersion2.OptionalAntennaConfigurationPart2), IeAntennaConfigurationPart2.GetValueText(message.OptionalVersion2.OptionalAntennaConfigurationPart2));
                    IeAntennaConfigurationPart2.FormatIE(message.OptionalVersion2.OptionalAntennaConfigurationPart2, formatData, context);
                    formatData.EndIE();
                }
            }
            if(message.OptionalVersion3 != null)
            {
                formatData.AddField(GeneratedMessageFormatFieldName._3GppStandardsVersion, string.Format("{0} ({1})", message.OptionalVersion3._3GppStandardsVersion, _3GppStandardsVersionTable.Lookup(message.OptionalVersion3._3GppStandardsVersion)));
                formatData.AddField(GeneratedMessageFormatFieldName.SrsCfg, message.OptionalVersion3.SrsCfgPresent != null ? string.Format("{0}", ConfigurationBitTable.Lookup(message.OptionalVersion3.SrsCfgPresent)) : string.Empty);
                if(message.OptionalVersion3.OptionalSrsConfiguration != null)
                {
                    formatData.BeginIE(IeSrsConfigurationDedicated.GetName(message.OptionalVersion3.OptionalSrsConfiguration), IeSrsConfigurationDedicated.GetValueText(message.OptionalVersion3.OptionalSrsConfiguration));
                    IeSrsConfigurationDedicated.FormatIE(message.OptionalVersion3.OptionalSrsConfiguration, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField(GeneratedMessageFormatFieldName.CQICfg, message.OptionalVersion3.CqiCfgPresent != null ? string.Format("{0}", ConfigurationBitTable.Lookup(message.OptionalVersion3.CqiCfgPresent)) : string.Empty);
                if(message.OptionalVersion3.OptionalCqiConfigurationPart1 != null)
                {
                    formatData.BeginIE(IeCqiConfigurationPart1.GetName(message.OptionalVersion3.OptionalCqiConfigurationPart1), IeCqiConfigurationPart1.GetValueText(message.OptionalVersion3.OptionalCqiConfigurationPart1));
                    IeCqiConfigurationPart1.FormatIE(message.OptionalVersion3.OptionalCqiConfigurationPart1, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalVersion3.OptionalCqiConfigurationPart2 != null)
                {
                    formatData.BeginIE(IeCqiConfigurationPart2.GetName(message.OptionalVersion3.OptionalCqiConfigurationPart2), IeCqiConfigurationPart2.GetValueText(message.OptionalVersion3.OptionalCqiConfigurationPart2));
                    IeCqiConfigurationPart2.FormatIE(message.OptionalVersion3.OptionalCqiConfigurationPart2, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalVersion3.OptionalCqiConfigurationPart3 != null)
                {
                    formatData.BeginIE(IeCqiConfigurationPart3.GetName(message.OptionalVersion3.OptionalCqiConfigurationPart3), IeCqiConfigurationPart3.GetValueText(message.OptionalVersion3.OptionalCqiConfigurationPart3));
                    IeCqiConfigurationPart3.FormatIE(message.OptionalVersion3.OptionalCqiConfigurationPart3, formatData, context);
                    formatData.EndIE();
                }
                
                if(message.OptionalVersion3.Optionalrel9 != null)
                {
                    formatData.AddField("Rel-9 CQI Mask",message.OptionalVersion3.Optionalrel9.CqiMask);
                }
                
                formatData.AddField(GeneratedMessageFormatFieldName.AntennaCfg, message.OptionalVersion3.AntennaCfgPresent != null ? string.Format("{0}", ConfigurationBitTable.Lookup(message.OptionalVersion3.AntennaCfgPresent)) : string.Empty);
                if(message.OptionalVersion3.OptionalAntennaConfigurationPart1 != null)
                {
                    formatData.BeginIE(IeAntennaConfigurationPart1.GetName(message.OptionalVersion3.OptionalAntennaConfigurationPart1), IeAntennaConfigurationPart1.GetValueText(message.OptionalVersion3.OptionalAntennaConfigurationPart1));
                    IeAntennaConfigurationPart1.FormatIE(message.OptionalVersion3.OptionalAntennaConfigurationPart1, formatData, context);
                    formatData.EndIE();
                }
                if(message.OptionalVersion3.OptionalAntennaConfigurationPart2 != null)
                {
                    formatData.BeginIE(IeAntennaConfigurationPart2.GetName(message.OptionalVersion3.OptionalAntennaConfigurationPart2), IeAntennaConfigurationPart2.GetValueText(message.OptionalVersion3.OptionalAntennaConfigurationPart2));
                    IeAntennaConfigurationPart2.FormatIE(message.OptionalVersion3.OptionalAntennaConfigurationPart2, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        #endregion

        #region FormatMessage (NORRIRA.DataModel.Message)
        /// <summary>
        /// Formats the message using the <see cref="Messages.Qualcomm.QualcommLteUplinkDedicatedConfiguration"/> class.
        /// </summary>
        /// <param name="message">The generic message class.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoding context.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool handled = false;
            
            Messages.Qualcomm.QualcommLteUplinkDedicatedConfiguration realMessage = message as Messages.Qualcomm.QualcommLteUplinkDedicatedConfiguration;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                handled = true;
            }
            
            return handled;
        }
        #endregion
    }
    #endregion
}
