namespace NORRIRA.Decoder.Text.L3 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_InformationPerRL_List_r4 {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r4 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            string temp = string.Empty;
			if ((ie._sequence_1 != null)) 
			{
				 formatData.BeginArray("DL-InformationPerRL-List-r4", (object)(string.Empty)); 
				foreach (NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r4 temp1 in ie._sequence_1) {
					formatData.BeginArrayItem(temp);
					NORRIRA.Decoder.Text.L3.IeDL_InformationPerRL_r4.FormatIE(temp1, formatData, context);
					formatData.EndArrayItem();
				}
				 formatData.EndArray(); 
			}
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r4 ie) {
            string temp = string.Empty;
            return temp;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r4 ie) {
            return "DL_InformationPerRL_List_r4";
        }
    }
}
