namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSGenericDataList_v860ext {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericDataList_v860ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string temp = string.Empty;
			if ((ie._sequence_1 != null)) 
			{
				 formatData.BeginArray("GANSSGenericDataList-v860ext", (object)(string.Empty)); 
				foreach (NORRIRA.Decoder.Messages.L3.IeGANSSGenericData_v860ext temp1 in ie._sequence_1) {
					formatData.BeginArrayItem(temp);
					NORRIRA.Decoder.Text.L3.IeGANSSGenericData_v860ext.FormatIE(temp1, formatData, context);
					formatData.EndArrayItem();
				}
				 formatData.EndArray(); 
			}
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericDataList_v860ext ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericDataList_v860ext ie) {
            return "GANSSGenericDataList_v860ext";
        }
    }
}
