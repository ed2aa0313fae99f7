namespace NORRIRA.Decoder.Text.Qualcomm {
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    
    /// <summary>
    /// Formatting and translation functions for the IeMimoItem
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMimoItem {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMimoItem ie, FormatData formatData, TextDecoderContext context) {
            int? tmpVar = ie.OptionalRawCqiTypeB.HasValue ? (int?)ie.OptionalRawCqiTypeB.GetValueOrDefault() : null;
            tmpVar = ie.OptionalRawCqiTypeA.HasValue ? (int?)ie.OptionalRawCqiTypeA.GetValueOrDefault() : null;
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMimoItem ie) {
			string result = string.Empty;
			
				
    int? raw1 = ie.OptionalRawCqiTypeB.HasValue ? (int?)ie.OptionalRawCqiTypeB.GetValueOrDefault() : null;
    int? raw2 = ie.OptionalRawCqiTypeA.HasValue ? (int?)ie.OptionalRawCqiTypeA.GetValueOrDefault() : null;
    if (raw1.HasValue) {
        if (ie.CqiTypeB.HasValue) {
            result = string.Format(qfuvok.Q_s_01_RawCqi_424010101_CqiType1_Cqi_Kind_04742s, ie.CqiTypeB.Value, ie.ackNack, Q_Hsdpa_Samples_AckNack2bTable.Lookup(ie.ackNack), ie.CqiType, Q_Hsdpa_Samples_CQITypeTable.Lookup(ie.CqiType), ie.PciMimo, ie.NoCqiInd);
        } else {
            result = string.Format(qfuvok.na_RawCqi_424010101_CqiType1_Cqi_Kind_0474, ie.ackNack, Q_Hsdpa_Samples_AckNack2bTable.Lookup(ie.ackNack), ie.CqiType, Q_Hsdpa_Samples_CQITypeTable.Lookup(ie.CqiType), ie.PciMimo, ie.NoCqiInd);
        }
    } else if (raw2.HasValue) {
        if (ie.CqiTypeA1.HasValue && ie.CqiTypeA2.HasValue) {
            result = string.Format(qfuvok.Q_DC_0_DCell_RawCqi_424010101_CqiType1_Cqi_S0ss_larysou4sss_armed, ie.CqiTypeA1.Value, ie.CqiTypeA2.Value, ie.ackNack, Q_Hsdpa_Samples_AckNack2bTable.Lookup(ie.ackNack), ie.CqiType, Q_Hsdpa_Samples_CQITypeTable.Lookup(ie.CqiType), ie.PciMimo, ie.NoCqiInd);
        } else if (ie.CqiTypeASingleValue.HasValue) {
            result = string.Format(qfuvok.Q_s_01_RawCqi_424010101_CqiType1_Cqi_Kind_04742s, ie.CqiTypeASingleValue.Value, ie.ackNack, Q_Hsdpa_Samples_AckNack2bTable.Lookup(ie.ackNack), ie.CqiType, Q_Hsdpa_Samples_CQITypeTable.Lookup(ie.CqiType), ie.PciMimo, ie.NoCqiInd);
        } else {
            result = string.Format(qfuvok.na_RawCqi_424010101_CqiType1_Cqi_Kind_0474, ie.ackNack, Q_Hsdpa_Samples_AckNack2bTable.Lookup(ie.ackNack), ie.CqiType, Q_Hsdpa_Samples_CQITypeTable.Lookup(ie.CqiType), ie.PciMimo, ie.NoCqiInd);
        }
    }
			return result;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMimoItem ie) {
			return "";
		}
		
		#region Related data formatters
		
		#endregion
	}
}
