namespace NORRIRA.Decoder.Text.L3 {
	using System;
	using System.Text;
	using System.CodeDom.Compiler;


	using NORRIRA.Decoder;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Text.L3.Tables;

	/// <summary>
	/// Contains code used for producing a string of text based on message content.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType11_va80ext_IEs {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_va80ext_IEs ie, FormatData formatData, TextDecoderContext context) {
			// SEQUENCE member: ComplexSEQUENCE
			// Member name: multipleFrequencyInfoListFDD
			if( ie.OptionalmultipleFrequencyInfoListFDD != null ) {
				formatData.BeginIE("multipleFrequencyInfoListFDD", IeMultipleFrequencyInfoListFDD.GetValueText(ie.OptionalmultipleFrequencyInfoListFDD));
				IeMultipleFrequencyInfoListFDD.FormatIE(ie.OptionalmultipleFrequencyInfoListFDD, formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_va80ext_IEs ie) {
			return String.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_va80ext_IEs ie) {
			return "SysInfoType11_va80ext_IEs";
		}
	}
}
