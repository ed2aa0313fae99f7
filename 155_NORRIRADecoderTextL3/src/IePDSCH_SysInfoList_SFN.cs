namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_SysInfoList_SFN {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string temp = string.Empty;
			if ((ie._sequence_1 != null)) 
			{
				 formatData.BeginArray("PDSCH-SysInfoList-SFN", (object)(string.Empty)); 
				foreach (NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN._sequence_1Element temp1 in ie._sequence_1) {
					formatData.BeginArrayItem(temp);
					
            formatData.BeginIE("pdsch-SysInfo", (object)(NORRIRA.Decoder.Text.L3.IePDSCH_SysInfo.GetValueText(temp1.pdsch_SysInfo)));
            NORRIRA.Decoder.Text.L3.IePDSCH_SysInfo.FormatIE(temp1.pdsch_SysInfo, formatData, context);
            formatData.EndIE();

            if ((temp1.Optionalsfn_TimeInfo != null)) {
            formatData.BeginIE("sfn-TimeInfo", (object)(NORRIRA.Decoder.Text.L3.IeSFN_TimeInfo.GetValueText(temp1.Optionalsfn_TimeInfo)));
            NORRIRA.Decoder.Text.L3.IeSFN_TimeInfo.FormatIE(temp1.Optionalsfn_TimeInfo, formatData, context);
            formatData.EndIE();
            }
					formatData.EndArrayItem();
				}
				 formatData.EndArray(); 
			}
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfoList_SFN ie) {
            return "PDSCH_SysInfoList_SFN";
        }
    }
}
