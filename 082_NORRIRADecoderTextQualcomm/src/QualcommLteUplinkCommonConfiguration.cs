using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.Internal;
using IdentityRepository = NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;








namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Decoder for QualcommLteUplinkCommonConfiguration message.
    ///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(IdentityRepository.MessageIdentity.QualcommLteUplinkCommonConfiguration)]
    [DisplayName("ML1 Uplink Common Configuration")]
    public static class QualcommLteUplinkCommonConfiguration
    {
        #region Public methods

        #region FormatMessage functions

        /// <summary>
        /// Format QualcommLteUplinkCommonConfiguration
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkCommonConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
            {
                return;
            }


            MethodInfo messageMethod = TextUtility.GetFormatMessageMethod(IdentityRepository.UILabel.Message, System.Reflection.Assembly.GetExecutingAssembly());
            if (messageMethod != null)
            {
                messageMethod.Invoke(null, new object[] { message, formatData, context });
            }

	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldVersion, (object)message.Version);

	        if (null != message.OptionalVersion2) {
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldNumBytesUsedForCfgBitmask, (object)message.OptionalVersion2.PucchCfgPresent.Length);
	 	        string fieldPucchCfgPresent = string.Empty;
	 	        fieldPucchCfgPresent = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, ConfigurationBitTable.Lookup(message.OptionalVersion2.PucchCfgPresent));
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldConfigurationBitmask, fieldPucchCfgPresent);
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldNumBytesUsedForCfgBitmask, (object)message.OptionalVersion2.PuschCfgPresent.Length);
	 	        string fieldPuschCfgPresent = string.Empty;
	 	        fieldPuschCfgPresent = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, ConfigurationBitTable.Lookup(message.OptionalVersion2.PuschCfgPresent));
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldConfigurationBitmask, fieldPuschCfgPresent);
	 	        if (message.OptionalVersion2.OptionalPucchConfigurationPart1 != null) {
	 	 	        formatData.BeginIE(IePucchConfigurationPart1.GetName(message.OptionalVersion2.OptionalPucchConfigurationPart1), IePucchConfigurationPart1.GetValueText(message.OptionalVersion2.OptionalPucchConfigurationPart1));
	 	 	        IePucchConfigurationPart1.FormatIE(message.OptionalVersion2.OptionalPucchConfigurationPart1, formatData, context);
	 	 	        formatData.EndIE();
	 	        }
	 	        if (message.OptionalVersion2.OptionalPucchConfigurationPart2 != null) {
	 	 	        formatData.BeginIE(IePucchConfigurationPart2.GetName(message.OptionalVersion2.OptionalPucchConfigurationPart2), IePucchConfigurationPart2.GetValueText(message.OptionalVersion2.OptionalPucchConfigurationPart2));
	 	 	        IePucchConfigurationPart2.FormatIE(message.OptionalVersion2.OptionalPucchConfigurationPart2, formatData, context);
	 	 	        formatData.EndIE();
	 	        }
	 	        if (message.OptionalVersion2.OptionalPuschConfiguration != null) {
	 	 	        formatData.BeginIE(IePuschConfiguration.GetName(message.OptionalVersion2.OptionalPuschConfiguration), IePuschConfiguration.GetValueText(message.OptionalVersion2.OptionalPuschConfiguration));
	 	 	        IePuschConfiguration.FormatIE(message.OptionalVersion2.OptionalPuschConfiguration, formatData, context);
	 	 	        formatData.EndIE();
	 	        }
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldNumBytesUsedForCfgBitmask, (object)message.OptionalVersion2.SrsCfgPresent.Length);
	 	        string fieldSrsCfgPresent = string.Empty;
	 	        fieldSrsCfgPresent = string.Format(IdentityRepository.UIFormatting.HexadecimalValueFormat, ConfigurationBitTable.Lookup(message.OptionalVersion2.SrsCfgPresent));
	 	        formatData.AddField(IdentityRepository.UILogMessageFormat.FieldConfigurationBitmask, fieldSrsCfgPresent);
	 	        if (message.OptionalVersion2.OptionalSrsConfiguration != null) {
	 	 	        formatData.BeginIE(IeSrsConfiguration.GetName(message.OptionalVersion2.OptionalSrsConfiguration), IeSrsConfiguration.GetValueText(message.OptionalVersion2.OptionalSrsConfiguration));
	 	 	        IeSrsConfiguration.FormatIE(message.OptionalVersion2.OptionalSrsConfiguration, formatData, context);
	 	 	        formatData.EndIE();
	 	        }
	        }
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;


            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkCommonConfiguration qualcommLteUplinkCommonConfiguration = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteUplinkCommonConfiguration;
	        if (qualcommLteUplinkCommonConfiguration != null)
	        {
	            FormatMessage(qualcommLteUplinkCommonConfiguration, formatData, context);
	            returnValue = true;
	        }

            return returnValue;
        }

        #endregion
        #endregion
    }
}
