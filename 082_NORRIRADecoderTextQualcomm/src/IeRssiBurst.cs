namespace NORRIRA.Decoder.Text.Qualcomm {
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    
    
    /// <summary>
    /// Formatting and translation functions for the IeRssiBurst
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRssiBurst {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeRssiBurst ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField(qfuvok.CarrierArfcn, ie.CarrierArfcn);
            formatData.AddField(qfuvok.BurstStartGsmOffset, ie.BurstStartGsmOffset);
            formatData.AddField(qfuvok.LnState, ie.LnState);
            formatData.AddField(qfuvok.Rssi_dBm_x16, string.Format(qfuvok.____, ie.Rssi_dBm_x16/16, System.Math.Abs(ie.Rssi_dBm_x16*100)/16%100));
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeRssiBurst ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeRssiBurst ie) {
			return qfuvok.Q_RssiBurst;
		}
		
		#region Related data formatters
		
		#endregion
	}
}
