namespace NORRIRA.Decoder.Text.BraneNia {
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.BraneNia;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.BraneNia.Tables;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMTR_Scan_PropertyIe {
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_PropertyIe ie, FormatData formatData, TextDecoderContext context) {
			formatData.AddField("Property Type", string.Format("{0} - {1}", ie.PropertyType, PropertyTypeTable.Lookup(ie.PropertyType)));
			formatData.AddField("Scanning Property Value", ie.ScanningPropertyValue);
			formatData.BeginIE(ie.PropertyInfo.GetName(), ie.PropertyInfo.GetValueText());
			ie.PropertyInfo.FormatIE(formatData, context);
			formatData.EndIE();
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_PropertyIe ie) {
			return string.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMTR_Scan_PropertyIe ie) {
			return "MTR_Scan_PropertyIe";

		}
	}
}
