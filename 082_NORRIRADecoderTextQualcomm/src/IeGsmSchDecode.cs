namespace NORRIRA.Decoder.Text.Qualcomm {
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// Formatting and translation functions for the IeGsmSchDecode
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmSchDecode {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeGsmSchDecode ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField(qfuvok.GapStartCfn, ie.GapStartCfn);
            formatData.AddField(qfuvok.GapStartFrameNum, ie.GapStartFrameNum);
            formatData.AddField(qfuvok.GapStartOffset, ie.GapStartOffset);
            formatData.AddField(qfuvok.CarrierArfcn, ie.CarrierArfcn);
            formatData.AddField(qfuvok.GsmFrameNumSchDecoded, ie.GsmFrameNumSchDecoded);
            formatData.AddField(qfuvok.SchBurstQsOffset, ie.SchBurstQsOffset);
            formatData.AddField(qfuvok.SchDecodedFrameNum, ie.SchDecodedFrameNum);
            formatData.BeginIE(ie.BsicVerification.GetName(), ie.BsicVerification.GetValueText());
            ie.BsicVerification.FormatIE(formatData, context);
			
			
    formatData.EndIE();
    ie.SchDecodeData.FormatIE(formatData, context);
    formatData.AddField(qfuvok.Rssi_dBm_x16, string.Format(qfuvok.____, ie.Rssi_dBm_x16/16, System.Math.Abs(ie.Rssi_dBm_x16*100)/16%100));
    formatData.AddField(qfuvok.ToneQsOffset, ie.ToneQsOffset);
    ie.SnrEstimate.FormatIE(formatData, context);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeGsmSchDecode ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeGsmSchDecode ie) {
			return qfuvok.GsmSchDecodeResult;
		}
		
		#region Related data formatters
		
		#endregion
	}
}
