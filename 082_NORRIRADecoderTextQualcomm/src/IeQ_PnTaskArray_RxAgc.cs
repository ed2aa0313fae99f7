namespace NORRIRA.Decoder.Text.Qualcomm {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Formatting and translation functions for the IeQ_PnTaskArray_RxAgc
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_PnTaskArray_RxAgc {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_PnTaskArray_RxAgc ie, FormatData formatData, TextDecoderContext context) {
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_PnTaskArray_RxAgc ie) {
			string result = string.Empty;
			if( ie.Valid) {
				result = string.Format(qfuvok.__, ie.RxAgc_dBmx100/100.0);
			}
			else {
				result = qfuvok.Scj537DVllw;
			}
			return result;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_PnTaskArray_RxAgc ie) {
			return qfuvok.Q_TaskArray_RxAgc;
		}
		
		#region Related data formatters
		
		#endregion
	}
}
