namespace NORRIRA.Decoder.Text.Qualcomm {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    /// <summary>
    /// Formatting and translation functions for the IeQ_HS_DecodeStatusV5Sample
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_HS_DecodeStatusV5Sample {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HS_DecodeStatusV5Sample ie, FormatData formatData, TextDecoderContext context) {
		
    formatData.AddField(qfuvok.HsScchOrder, ie.HsScchOrder);
    formatData.AddField(qfuvok.NewTx, ie.NewTx);
    {
        string value = string.Empty;
        value = string.Format(qfuvok.Q_s, HsDschStatusTable.Lookup(ie.DschStatus));
        formatData.AddField(qfuvok.____0, value);
    }
    formatData.AddField(qfuvok.ScchValid, ie.ScchValid);
    formatData.AddField(qfuvok.ScchAttempted, ie.ScchAttempted);
    if (ie.OptionalScchData != null) {
        formatData.AddField(qfuvok.CodeGroupIndicator, ie.OptionalScchData.CodeGroupIndicator);
        formatData.AddField(qfuvok.CodeOffsetIndicator, ie.OptionalScchData.CodeOffsetIndicator);
        formatData.AddField(qfuvok.ModulationScheme, ie.OptionalScchData.ModulationScheme);
        formatData.AddField(qfuvok.HarqProcessId, ie.OptionalScchData.HarqProcessId);
        formatData.AddField(qfuvok.RedundancyVersionXrv, ie.OptionalScchData.RedundancyVersionXrv);
        formatData.AddField(qfuvok.TransportBlockSize, ie.OptionalScchData.TransportBlockSize);
    }
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HS_DecodeStatusV5Sample ie) {
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HS_DecodeStatusV5Sample ie) {
			return qfuvok.HsScchInformationElement;
		}
		
		#region Related data formatters
		
		#endregion
	}
}
