namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeReferenceAssistData {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceAssistData ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("bcchCarrier", ie.bcchCarrier);
			formatData.AddField("bsic", ie.bsic);
			
			string value = string.Empty;
			if (ie.timeSlotScheme == 0) {
				value = "equalLength";
			} else if (ie.timeSlotScheme == 1) {
				value = "variousLength";
			} else {
				value = "ERROR Unknown enum";
			}
			formatData.AddField("timeSlotScheme", value);
			if (ie.OptionalbtsPosition != null) {
				formatData.BeginIE("btsPosition", IeExt_GeographicalInformation.GetValueText(ie.OptionalbtsPosition));
				IeExt_GeographicalInformation.FormatIE(ie.OptionalbtsPosition, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceAssistData ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceAssistData ie) {
			return "ReferenceAssistData";
		}
	}
	
	

	
}
