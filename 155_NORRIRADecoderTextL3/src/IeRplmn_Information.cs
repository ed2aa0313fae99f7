using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using SM = NORRIRA.Decoder.Messages.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    using L3 = NORRIRA.Decoder.Messages.L3;
	/// <summary>
	/// 3GPP TS 25.331 V3.12.0 (2001-03)
	/// Sequence IE, Constant length
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IeRplmn_Information
	{
		//10.3.1.12	RPLMN_Information

		public static void FormatIE( this L3.IeRplmn_Information ie, FormatData formatData, TextDecoderContext context )
		{
			if( ie.Optionalgsm_BA_Range_List != null )
			{
				formatData.BeginIE( "gsm-BA-Range-List", IeGSM_BA_Range_List.GetValueText( ie.Optionalgsm_BA_Range_List ) );
				IeGSM_BA_Range_List.FormatIE( ie.Optionalgsm_BA_Range_List, formatData, context );
				formatData.EndIE();
			}

			if( ie.Optionalfdd_UMTS_Frequency_List != null )
			{
				formatData.BeginIE( "fdd-UMTS-Frequency-List", IeFDD_UMTS_Frequency_List.GetValueText( ie.Optionalfdd_UMTS_Frequency_List ) );
				IeFDD_UMTS_Frequency_List.FormatIE( ie.Optionalfdd_UMTS_Frequency_List, formatData, context );
				formatData.EndIE();
			}

			if( ie.Optionaltdd_UMTS_Frequency_List != null )
			{
				formatData.BeginIE( "tdd-UMTS-Frequency-List", IeTDD_UMTS_Frequency_List.GetValueText( ie.Optionaltdd_UMTS_Frequency_List ) );
				IeTDD_UMTS_Frequency_List.FormatIE( ie.Optionaltdd_UMTS_Frequency_List, formatData, context );
				formatData.EndIE();
			}

			if( ie.Optionalcdma2000_UMTS_Frequency_List != null )
			{
				formatData.BeginIE( "cdma2000-UMTS-Frequency-List", IeCDMA2000_UMTS_Frequency_List.GetValueText( ie.Optionalcdma2000_UMTS_Frequency_List ) );
				IeCDMA2000_UMTS_Frequency_List.FormatIE( ie.Optionalcdma2000_UMTS_Frequency_List, formatData, context );
				formatData.EndIE();
			}
		}

		public static string GetValueText( this L3.IeRplmn_Information ie )
		{
			return string.Empty;
		}

		public static string GetName( this L3.IeRplmn_Information ie )
		{
			return "Rplmn_Information";
		}
	}
}
