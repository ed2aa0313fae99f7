namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRepPerLengthOffset_PICH {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRepPerLengthOffset_PICH ie, FormatData formatData, TextDecoderContext context) {
			string optionChoice = string.Empty;
			// if ie._choice_2 = 0 then
			if ((ie._choice_2 == 0)) {
				optionChoice = "rpp4-2";
			}
			else {
				// if ie._choice_2 = 1 then
				if ((ie._choice_2 == 1)) {
					optionChoice = "rpp8-2";
				}
				else {
					// if ie._choice_2 = 2 then
					if ((ie._choice_2 == 2)) {
						optionChoice = "rpp8-4";
					}
					else {
						// if ie._choice_2 = 3 then
						if ((ie._choice_2 == 3)) {
							optionChoice = "rpp16-2";
						}
						else {
							// if ie._choice_2 = 4 then
							if ((ie._choice_2 == 4)) {
								optionChoice = "rpp16-4";
							}
							else {
								// if ie._choice_2 = 5 then
								if ((ie._choice_2 == 5)) {
									optionChoice = "rpp32-2";
								}
								else {
									// if ie._choice_2 = 6 then
									if ((ie._choice_2 == 6)) {
										optionChoice = "rpp32-4";
									}
									else {
										// if ie._choice_2 = 7 then
										if ((ie._choice_2 == 7)) {
											optionChoice = "rpp64-2";
										}
										else {
											// if ie._choice_2 = 8 then
											if ((ie._choice_2 == 8)) {
												optionChoice = "rpp64-4";
											}
											else {
												optionChoice = "ERROR Unknown choice";
											}
										}
									}
								}
							}
						}
					}
				}
			}
			formatData.AddField("RepPerLengthOffset-PICH", optionChoice);
			// if ie.Optionalrpp4_2 != None then
			if ((ie.Optionalrpp4_2 != null)) {
				formatData.AddField("rpp4-2", ie.Optionalrpp4_2);
			}
			// if ie.Optionalrpp8_2 != None then
			if ((ie.Optionalrpp8_2 != null)) {
				formatData.AddField("rpp8-2", ie.Optionalrpp8_2);
			}
			// if ie.Optionalrpp8_4 != None then
			if ((ie.Optionalrpp8_4 != null)) {
				formatData.AddField("rpp8-4", ie.Optionalrpp8_4);
			}
			// if ie.Optionalrpp16_2 != None then
			if ((ie.Optionalrpp16_2 != null)) {
				formatData.AddField("rpp16-2", ie.Optionalrpp16_2);
			}
			// if ie.Optionalrpp16_4 != None then
			if ((ie.Optionalrpp16_4 != null)) {
				formatData.AddField("rpp16-4", ie.Optionalrpp16_4);
			}
			// if ie.Optionalrpp32_2 != None then
			if ((ie.Optionalrpp32_2 != null)) {
				formatData.AddField("rpp32-2", ie.Optionalrpp32_2);
			}
			// if ie.Optionalrpp32_4 != None then
			if ((ie.Optionalrpp32_4 != null)) {
				formatData.AddField("rpp32-4", ie.Optionalrpp32_4);
			}
			// if ie.Optionalrpp64_2 != None then
			if ((ie.Optionalrpp64_2 != null)) {
				formatData.AddField("rpp64-2", ie.Optionalrpp64_2);
			}
			// if ie.Optionalrpp64_4 != None then
			if ((ie.Optionalrpp64_4 != null)) {
				formatData.AddField("rpp64-4", ie.Optionalrpp64_4);
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRepPerLengthOffset_PICH ie) {
			// return ''
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRepPerLengthOffset_PICH ie) {
			// return 'RepPerLengthOffset_PICH'
			return "RepPerLengthOffset_PICH";
		}
	}
}
