namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeESGProviderInfo {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeESGProviderInfo ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("ESG Broadcast Type", string.Format("{0} - {1}", ie.ESGBroadcastType, ESGretrievalBroadcastTypeTable.Lookup(ie.ESGBroadcastType)));
			formatData.AddField("ESG Unicast Type", string.Format("{0} - {1}", ie.ESGUnicastType, ESGretrievalUnicastTypeTable.Lookup(ie.ESGUnicastType)));
			formatData.AddField("ESG Type", string.Format("{0} - {1}", ie.ESGType, ESGtypeTable.Lookup(ie.ESGType)));
			StringBuilder builder1 = new StringBuilder();
			if (ie.ESG_URI != null) {
				foreach (var g1 in ie.ESG_URI) {
					builder1.Append(String.Format("{0}", g1.String1));
				}
			}
			var s1 = builder1.ToString();
			if (ie.ESG_URI != null) {
				formatData.BeginArray("ESG URI", s1);
				formatData.EndArray();
			}
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeESGProviderInfo ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeESGProviderInfo ie) {
			return "ESG_Provider_Info";

		}
	}
}
