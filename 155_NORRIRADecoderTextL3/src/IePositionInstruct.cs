namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;

	using Framework.Text;
	using Messages;
	using Messages.L3;

	using Framework;

	

	
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePositionInstruct {
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePositionInstruct ie, FormatData formatData, TextDecoderContext context) {
			formatData.BeginIE("methodType", IeMethodType.GetValueText(ie.methodType));
			IeMethodType.FormatIE(ie.methodType, formatData, context);
			formatData.EndIE();
			
			string value = string.Empty;
			if (ie.positionMethod == 0) {
				value = "eotd";
			} else if (ie.positionMethod == 1) {
				value = "gps";
			} else if (ie.positionMethod == 2) {
				value = "gpsOrEOTD";
			} else {
				value = "ERROR Unknown enum";
			}
			formatData.AddField("positionMethod", value);
			
			formatData.AddField("measureResponseTime", ie.measureResponseTime);
			
			string value1 = string.Empty;
			if (ie.useMultipleSets == 0) {
				value1 = "multipleSets";
			} else if (ie.useMultipleSets == 1) {
				value1 = "oneSet";
			} else {
				value1 = "ERROR Unknown enum";
			}
			formatData.AddField("useMultipleSets", value1);
			if (ie.OptionalenvironmentCharacter_1 != null) {
				if (ie.OptionalenvironmentCharacter_1.OptionalenvironmentChExt != null) {
					formatData.BeginIE(IeAsn1NonNegWholeNumber.GetName(ie.OptionalenvironmentCharacter_1.OptionalenvironmentChExt), IeAsn1NonNegWholeNumber.GetValueText(ie.OptionalenvironmentCharacter_1.OptionalenvironmentChExt));
					IeAsn1NonNegWholeNumber.FormatIE(ie.OptionalenvironmentCharacter_1.OptionalenvironmentChExt, formatData, context);
					formatData.EndIE();
				}
				
				if (ie.OptionalenvironmentCharacter_1.OptionalNoEnvironmentCharacter_Extension != null) {
					string value2 = string.Empty;
					if (ie.OptionalenvironmentCharacter_1.OptionalNoEnvironmentCharacter_Extension.environmentCharacter == 0) {
						value2 = "badArea";
					} else if (ie.OptionalenvironmentCharacter_1.OptionalNoEnvironmentCharacter_Extension.environmentCharacter == 1) {
						value2 = "notBadArea";
					} else if (ie.OptionalenvironmentCharacter_1.OptionalNoEnvironmentCharacter_Extension.environmentCharacter == 2) {
						value2 = "mixedArea";
					} else {
						value2 = "ERROR Unknown enum";
					}
					formatData.AddField("environmentCharacter", value2);
				}
				
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePositionInstruct ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePositionInstruct ie) {
			return "PositionInstruct";
		}
	}
	
	

	
}
