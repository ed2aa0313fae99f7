namespace NORRIRA.Decoder.Text.L3 {
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	/// <summary>
	/// Formatting classes for generated types in NORRIRA.Decoder.Messages.L3.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGprsMobileAllocationsListsStruct {
		/// <summary>
		/// FormatIE
		/// </summary>
		/// <param name="ie">INFORMATION ELEMENT to format.</param>
		/// <param name="formatData">Where to put output.</param>
		/// <param name="context">Decoder System Context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsMobileAllocationsListsStruct ie, FormatData formatData,  TextDecoderContext context) {
			string strGprsMobileAllocationsStructkey = string.Empty;
			if (ie.gprsMobileAllocationsList != null) {
			formatData.BeginArray("GPRS Mobile Allocations", string.Empty);
			foreach(NORRIRA.Decoder.Messages.L3.IeGprsMobileAllocationsStruct GprsMobileAllocationsStruct in ie.gprsMobileAllocationsList) {
				formatData.BeginArrayItem(strGprsMobileAllocationsStructkey);
				formatData.BeginIE(GprsMobileAllocationsStruct.GetName(), IeGprsMobileAllocationsStruct.GetValueText(GprsMobileAllocationsStruct));
				GprsMobileAllocationsStruct.FormatIE(formatData, context);
				formatData.EndIE();
				formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
		}
		/// <summary>
		/// Return the value to display for <see cref="NORRIRA.Decoder.Messages.L3.IeGprsMobileAllocationsListsStruct"/>.
		/// Usually used in the display of the formatted tree.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsMobileAllocationsListsStruct ie) {
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsMobileAllocationsListsStruct ie) {
			return "GPRS Mobile Allocations Lists";
		}
	}
}
