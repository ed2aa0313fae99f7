namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3.Tables;
	using System;
	using System.CodeDom.Compiler;

	/// <summary>FrequencyInfoFDD
	///Used for IE "Frequency_Info"
	///&lt;br&gt;&lt;br&gt;Version: v9
	///</summary>

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFrequencyInfoFDD
	{
		public static void FormatIE(this Messages.L3.IeFrequencyInfoFDD ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.Optionaluarfcn_UL != null)
			{
				formatData.BeginIE("uarfcn-UL", IeUARFCN.GetValueText(ie.Optionaluarfcn_UL));
				IeUARFCN.FormatIE(ie.Optionaluarfcn_UL, formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("uarfcn-DL", IeUARFCN.GetValueText(ie.uarfcn_DL));
			IeUARFCN.FormatIE(ie.uarfcn_DL, formatData, context);
			formatData.EndIE();
		}

		/// <summary>FrequencyInfoFDD
		///</summary>

		public static string GetValueText(this Messages.L3.IeFrequencyInfoFDD ie)
		{
			string retValue = string.Empty;
			return retValue;
		}

		/// <summary>FrequencyInfoFDD
		///</summary>

		public static string GetName(this Messages.L3.IeFrequencyInfoFDD ie)
		{
			return "FrequencyInfoFDD";
		}
	} // class
} // namespace
