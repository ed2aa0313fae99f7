namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemSpecificCapUpdateReqList {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemSpecificCapUpdateReqList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string temp = string.Empty;
			if ((ie._sequence_1 != null)) 
			{
				 formatData.BeginArray("SystemSpecificCapUpdateReqList", (object)(string.Empty)); 
				foreach (NORRIRA.Decoder.Messages.L3.SystemSpecificCapUpdateReq temp1 in ie._sequence_1) {
					temp = string.Format("{0}", (object)(NORRIRA.Decoder.Text.L3.Tables.SystemSpecificCapUpdateReqTable.Lookup(temp1)));
					formatData.BeginArrayItem(temp);
					formatData.EndArrayItem();
				}
				 formatData.EndArray(); 
			}
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemSpecificCapUpdateReqList ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemSpecificCapUpdateReqList ie) {
            return "SystemSpecificCapUpdateReqList";
        }
    }
}
