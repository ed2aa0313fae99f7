namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultipleSets {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleSets ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("nbrOfSets", ie.nbrOfSets);
			formatData.AddField("nbrOfReferenceBTSs", ie.nbrOfReferenceBTSs);
			
			if (ie.OptionalreferenceRelation_1 != null) {
				string value = string.Empty;
				if (ie.OptionalreferenceRelation_1.referenceRelation == 0) {
					value = "secondBTSThirdSet";
				} else if (ie.OptionalreferenceRelation_1.referenceRelation == 1) {
					value = "secondBTSSecondSet";
				} else if (ie.OptionalreferenceRelation_1.referenceRelation == 2) {
					value = "firstBTSFirstSet";
				} else {
					value = "ERROR Unknown enum";
				}
				formatData.AddField("referenceRelation", value);
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleSets ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleSets ie) {
			return "MultipleSets";
		}
	}
	
	

	
}
