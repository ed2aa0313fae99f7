namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMethodType {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMethodType ie, FormatData formatData, TextDecoderContext context) {
			
			string value = string.Empty;
			if (ie._choice_2 == 0) {
				value = "msAssisted";
			} else if (ie._choice_2 == 1) {
				value = "msBased";
			} else if (ie._choice_2 == 2) {
				value = "msBasedPref";
			} else if (ie._choice_2 == 3) {
				value = "msAssistedPref";
			} else {
				value = "ERROR Unknown choice";
			}
			formatData.AddField("MethodType", value);
			
			if (ie.OptionalmsAssisted != null) {
				formatData.BeginIE("msAssisted", IeAccuracyOpt.GetValueText(ie.OptionalmsAssisted));
				IeAccuracyOpt.FormatIE(ie.OptionalmsAssisted, formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmsBased_2 != null) {
				formatData.AddField("msBased", ie.OptionalmsBased_2.msBased);
			}
			if (ie.OptionalmsBasedPref_3 != null) {
				formatData.AddField("msBasedPref", ie.OptionalmsBasedPref_3.msBasedPref);
			}
			if (ie.OptionalmsAssistedPref_4 != null) {
				formatData.AddField("msAssistedPref", ie.OptionalmsAssistedPref_4.msAssistedPref);
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMethodType ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMethodType ie) {
			return "MethodType";
		}
	}
	
	

	
}
