using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This is a text format decoder of the ASN.1 Information Element(typeReference) 'Rplmn_Information_r4' defined in '3GPP TS 25.331'.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRplmn_Information_r4
    {
        /// <summary>
        /// Format the decoded ASN.1 Information Element data into a text format.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRplmn_Information_r4 ie, FormatData formatData, TextDecoderContext context)
        {
			if (ie.Optionalgsm_BA_Range_List != null)
			{
				formatData.BeginIE("gsm-BA-Range-List", IeGSM_BA_Range_List.GetValueText(ie.Optionalgsm_BA_Range_List));
				ie.Optionalgsm_BA_Range_List.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalfdd_UMTS_Frequency_List != null)
			{
				formatData.BeginIE("fdd-UMTS-Frequency-List", IeFDD_UMTS_Frequency_List.GetValueText(ie.Optionalfdd_UMTS_Frequency_List));
				ie.Optionalfdd_UMTS_Frequency_List.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaltdd384_UMTS_Frequency_List != null)
			{
				formatData.BeginIE("tdd384-UMTS-Frequency-List", IeTDD_UMTS_Frequency_List.GetValueText(ie.Optionaltdd384_UMTS_Frequency_List));
				ie.Optionaltdd384_UMTS_Frequency_List.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaltdd128_UMTS_Frequency_List != null)
			{
				formatData.BeginIE("tdd128-UMTS-Frequency-List", IeTDD_UMTS_Frequency_List.GetValueText(ie.Optionaltdd128_UMTS_Frequency_List));
				ie.Optionaltdd128_UMTS_Frequency_List.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalcdma2000_UMTS_Frequency_List != null)
			{
				formatData.BeginIE("cdma2000-UMTS-Frequency-List", IeCDMA2000_UMTS_Frequency_List.GetValueText(ie.Optionalcdma2000_UMTS_Frequency_List));
				ie.Optionalcdma2000_UMTS_Frequency_List.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

        /// <summary>
        /// Get the value text of the ASN.1 Information Element data into a text format.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRplmn_Information_r4 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the item name of the ASN.1 Information Element data.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRplmn_Information_r4 ie)
        {
            return "Rplmn_Information_r4";
        }

    }
}
