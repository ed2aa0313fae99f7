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
	public static class IeCN_DomainSysInfoList {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCN_DomainSysInfoList ie, FormatData formatData, TextDecoderContext context) {
			// SEQUENCE_OF: maxCN-DomainSysInfo
			String text = String.Empty;
			if( ie._sequence_1 != null ) {
				formatData.BeginArray("CN-DomainSysInfoList", string.Empty);
				foreach( NORRIRA.Decoder.Messages.L3.IeCN_DomainSysInfo element1 in ie._sequence_1 ) {
					formatData.BeginArrayItem(text);
					IeCN_DomainSysInfo.FormatIE(element1, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCN_DomainSysInfoList ie) {
			return String.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCN_DomainSysInfoList ie) {
			return "CN_DomainSysInfoList";
		}
	}
}
