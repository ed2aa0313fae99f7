namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Pelrebex;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    
    [MessageAttribute(MessageIdentity.PelrebexPhyActivateInd)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("PHY Activate Indication")]
    public static class PelrebexPhyActivateInd
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pelrebex.PelrebexPhyActivateInd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.BeginIE(IeT_CFN.GetName(message.cfn), IeT_CFN.GetValueText(message.cfn));
                IeT_CFN.FormatIE(message.cfn, formatData, context);
                formatData.EndIE();
                
                var uintTti = string.Format("{0}", message.tti);
                formatData.AddField("tti", uintTti);
                formatData.AddField("compressed_mode_info_ptr", message.compressed_mode_info_ptr);
                formatData.BeginIE(IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY.GetName(message.tx_power_meas_array), IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY.GetValueText(message.tx_power_meas_array));
                IeT_UMAC_TX_POWER_MEASURE_RESULT_ARRAY.FormatIE(message.tx_power_meas_array, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeT_UMACUL_DEBUG_INFO.GetName(message.debug_info), IeT_UMACUL_DEBUG_INFO.GetValueText(message.debug_info));
                IeT_UMACUL_DEBUG_INFO.FormatIE(message.debug_info, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeT_UMACUL_ERROR_INFO.GetName(message.error_info), IeT_UMACUL_ERROR_INFO.GetValueText(message.error_info));
                IeT_UMACUL_ERROR_INFO.FormatIE(message.error_info, formatData, context);
                formatData.EndIE();
                formatData.BeginIE(IeT_UAS_CIPH_INFO.GetName(message.ciph_info), IeT_UAS_CIPH_INFO.GetValueText(message.ciph_info));
                IeT_UAS_CIPH_INFO.FormatIE(message.ciph_info, formatData, context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retValue = false;
            var typedMessage = message as NORRIRA.Decoder.Messages.Pelrebex.PelrebexPhyActivateInd;
            if (typedMessage != null)
            {
                FormatMessage(typedMessage, formatData, context);
                retValue = true;
            }
            
            return retValue;
        }
    }
}
