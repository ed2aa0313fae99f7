namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    
    using NORRIRA.Core;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    [System.ComponentModel.DisplayName("ML1 Downlink Common Configuration")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteDownlinkCommonConfiguration)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteDownlinkCommonConfiguration
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDownlinkCommonConfiguration message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            System.Reflection.MethodInfo method = TextUtility.GetFormatMessageMethod(usrur8s.ktz(8133), System.Reflection.Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[]{message, formatData, context});
            }

            formatData.AddField(usrur8s.ktz(20235), message.Version);
            if (message.OptionalVersion1 != null)
            {
                string field = string.Empty;
                field = string.Format(usrur8s.ktz(8110), ConfigurationBitTable.Lookup(message.OptionalVersion1.TddCommonCfgPresent));
                formatData.AddField(usrur8s.ktz(13897), field);
                if (message.OptionalVersion1.OptionalTddCommonConfiguration != null)
                {
                    formatData.BeginIE(IeTddCommonConfiguration.GetName(message.OptionalVersion1.OptionalTddCommonConfiguration), IeTddCommonConfiguration.GetValueText(message.OptionalVersion1.OptionalTddCommonConfiguration));
                    IeTddCommonConfiguration.FormatIE(message.OptionalVersion1.OptionalTddCommonConfiguration, formatData, context);
                    formatData.EndIE();
                }

                field = string.Format(usrur8s.ktz(8110), ConfigurationBitTable.Lookup(message.OptionalVersion1.UlCpCfgPresent));
                formatData.AddField(usrur8s.ktz(28382), field);
                if (message.OptionalVersion1.OptionalUlCpConfiguration != null)
                {
                    formatData.BeginIE(IeUlCpConfiguration.GetName(message.OptionalVersion1.OptionalUlCpConfiguration), IeUlCpConfiguration.GetValueText(message.OptionalVersion1.OptionalUlCpConfiguration));
                    IeUlCpConfiguration.FormatIE(message.OptionalVersion1.OptionalUlCpConfiguration, formatData, context);
                    formatData.EndIE();
                }

                field = string.Format(usrur8s.ktz(8110), ConfigurationBitTable.Lookup(message.OptionalVersion1.UlCfgPresent));
                formatData.AddField(usrur8s.ktz(16821), field);
                if (message.OptionalVersion1.OptionalUlConfiguration != null)
                {
                    formatData.BeginIE(IeUlConfiguration.GetName(message.OptionalVersion1.OptionalUlConfiguration), IeUlConfiguration.GetValueText(message.OptionalVersion1.OptionalUlConfiguration));
                    IeUlConfiguration.FormatIE(message.OptionalVersion1.OptionalUlConfiguration, formatData, context);
                    formatData.EndIE();
                }

                field = string.Format(usrur8s.ktz(8110), ConfigurationBitTable.Lookup(message.OptionalVersion1.MibInfoPresent));
                formatData.AddField(usrur8s.ktz(16812), field);
                if (message.OptionalVersion1.OptionalMibInfo != null)
                {
                    formatData.BeginIE(IeMibInfo.GetName(message.OptionalVersion1.OptionalMibInfo), IeMibInfo.GetValueText(message.OptionalVersion1.OptionalMibInfo));
                    IeMibInfo.FormatIE(message.OptionalVersion1.OptionalMibInfo, formatData, context);
                    formatData.EndIE();
                }

                field = string.Format(usrur8s.ktz(8110), ConfigurationBitTable.Lookup(message.OptionalVersion1.PdschCfgPresent));
                formatData.AddField(usrur8s.ktz(27459), field);
                if (message.OptionalVersion1.OptionalPdschConfiguration != null)
                {
                    formatData.BeginIE(IePdschCommonConfiguration.GetName(message.OptionalVersion1.OptionalPdschConfiguration), IePdschCommonConfiguration.GetValueText(message.OptionalVersion1.OptionalPdschConfiguration));
                    IePdschCommonConfiguration.FormatIE(message.OptionalVersion1.OptionalPdschConfiguration, formatData, context);
                    formatData.EndIE();
                }

                IeMbsfnConfiguration.FormatIE(message.OptionalVersion1.MbsfnConfiguration, formatData, context);
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool returnValue = false;
            var actual = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteDownlinkCommonConfiguration;
            if (actual != null)
            {
                FormatMessage(actual, formatData, context);
                returnValue = true;
            }
            
            return returnValue;
        }
    }
}
