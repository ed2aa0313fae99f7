namespace NORRIRA.Decoder.Text.L3 {
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTFC_Subset {
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTFC_Subset ie, FormatData formatData, TextDecoderContext context) {
			string optionChoice = string.Empty;
			// if ie._choice_2 = 0 then
			if ((ie._choice_2 == 0)) {
				optionChoice = "minimumAllowedTFC-Number";
			}
			else {
				// if ie._choice_2 = 1 then
				if ((ie._choice_2 == 1)) {
					optionChoice = "allowedTFC-List";
				}
				else {
					// if ie._choice_2 = 2 then
					if ((ie._choice_2 == 2)) {
						optionChoice = "non-allowedTFC-List";
					}
					else {
						// if ie._choice_2 = 3 then
						if ((ie._choice_2 == 3)) {
							optionChoice = "restrictedTrChInfoList";
						}
						else {
							// if ie._choice_2 = 4 then
							if ((ie._choice_2 == 4)) {
								optionChoice = "fullTFCS";
							}
							else {
								optionChoice = "ERROR Unknown choice";
							}
						}
					}
				}
			}
			formatData.AddField("TFC-Subset", optionChoice);
			// if ie.OptionalminimumAllowedTFC_Number != None then
			if ((ie.OptionalminimumAllowedTFC_Number != null)) {
				formatData.BeginIE("minimumAllowedTFC-Number", IeTFC_Value.GetValueText(ie.OptionalminimumAllowedTFC_Number));
				IeTFC_Value.FormatIE(ie.OptionalminimumAllowedTFC_Number, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionalallowedTFC_List != None then
			if ((ie.OptionalallowedTFC_List != null)) {
				formatData.BeginIE("allowedTFC-List", IeAllowedTFC_List.GetValueText(ie.OptionalallowedTFC_List));
				IeAllowedTFC_List.FormatIE(ie.OptionalallowedTFC_List, formatData, context);
				formatData.EndIE();
			}
			// if ie.Optionalnon_allowedTFC_List != None then
			if ((ie.Optionalnon_allowedTFC_List != null)) {
				formatData.BeginIE("non-allowedTFC-List", IeNon_allowedTFC_List.GetValueText(ie.Optionalnon_allowedTFC_List));
				IeNon_allowedTFC_List.FormatIE(ie.Optionalnon_allowedTFC_List, formatData, context);
				formatData.EndIE();
			}
			// if ie.OptionalrestrictedTrChInfoList != None then
			if ((ie.OptionalrestrictedTrChInfoList != null)) {
				formatData.BeginIE("restrictedTrChInfoList", IeRestrictedTrChInfoList.GetValueText(ie.OptionalrestrictedTrChInfoList));
				IeRestrictedTrChInfoList.FormatIE(ie.OptionalrestrictedTrChInfoList, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTFC_Subset ie) {
			// return ''
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTFC_Subset ie) {
			// return 'TFC_Subset'
			return "TFC_Subset";
		}
	}
}
