using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IeCN_DomainSysInfo class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCN_DomainSysInfo
    {
        /// <summary>
        /// Format an instance of the IeCN_DomainSysInfo class.
        /// </summary>
        /// <param name="ie">Reference to the original IeCN_DomainSysInfo object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCN_DomainSysInfo ie, FormatData formatData, TextDecoderContext context)
        {
			string enumText = string.Empty;
			if(ie.cn_DomainIdentity == 0 )
			{
				enumText = "cs-domain";
			}
			else if(ie.cn_DomainIdentity == 1 )
			{
				enumText = "ps-domain";
			}
			else
			{
				enumText = "ERROR Unknown enum";
			}
            formatData.AddField("cn-DomainIdentity", enumText);

			string choiceText = string.Empty;
			if(ie._choice_2 == 0 )
			{
				choiceText = "gsm-MAP";
			}
			else if(ie._choice_2 == 1 )
			{
				choiceText = "ansi-41";
			}
			else
			{
				choiceText = "ERROR Unknown choice";
			}
            formatData.AddField("cn-Type", choiceText);
            
            if( ie.Optionalgsm_MAP != null )
            {
                formatData.BeginIE("gsm-MAP", IeNAS_SystemInformationGSM_MAP_Manual.GetValueText(ie.Optionalgsm_MAP));
                IeNAS_SystemInformationGSM_MAP_Manual.FormatIE(ie.Optionalgsm_MAP, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.Optionalansi_41 != null )
            {
                formatData.BeginIE("ansi-41", IeNAS_SystemInformationANSI_41.GetValueText(ie.Optionalansi_41));
                IeNAS_SystemInformationANSI_41.FormatIE(ie.Optionalansi_41, formatData, context);
                formatData.EndIE();
            }
            
            formatData.BeginIE("cn-DRX-CycleLengthCoeff", IeCN_DRX_CycleLengthCoefficient.GetValueText(ie.cn_DRX_CycleLengthCoeff));
            IeCN_DRX_CycleLengthCoefficient.FormatIE(ie.cn_DRX_CycleLengthCoeff, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IeCN_DomainSysInfo class.
        /// </summary>
        /// <param name="ie">Reference to the original IeCN_DomainSysInfo object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCN_DomainSysInfo ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IeCN_DomainSysInfo object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCN_DomainSysInfo ie)
        {
            return "CN_DomainSysInfo";
        }
    }
}
