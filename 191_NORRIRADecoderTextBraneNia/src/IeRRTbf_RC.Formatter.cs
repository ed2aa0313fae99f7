namespace NORRIRA.Decoder.Text.BraneNia {
	using global::System.CodeDom.Compiler;
	using StringTable = global::NORRIRA.Decoder.Text.BraneNia.Strings;

	///<summary>
		///Encoding from the data model element IE_Vec.<br/>
		///</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeRRTbf_RC {
			///<summary>
				///Does the decoding/analysis of this element and stores the result<br/>				///in a data structure. This function is static<br/>				///and can also be called without active encoder state.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				///<param name="formatData">FormatData object.</param>
				///<param name="context">TextDecoderContext will maintain internal encoder state.</param>
				public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_RC ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
					formatData.BeginIE(global::NORRIRA.Decoder.Text.BraneNia.IeTBFDataCommon.GetName(ie.tbfCommon), global::NORRIRA.Decoder.Text.BraneNia.IeTBFDataCommon.GetValueText(ie.tbfCommon));
						global::NORRIRA.Decoder.Text.BraneNia.IeTBFDataCommon.FormatIE(ie.tbfCommon, formatData, context);
					formatData.EndIE();
					string label = string.Empty;
					if (ie.USF > 7) {
						label = StringTable.qfuvok("", 37307);
					}
					else {
						label = string.Format(StringTable.qfuvok("", 24435), ie.USF);
					}
					formatData.AddField(StringTable.qfuvok("", 53231), label);
					formatData.AddField(StringTable.qfuvok("", 64064), string.Format(StringTable.qfuvok("", 33946), ie.ChannelCodingCommand, NORRIRA.Decoder.Text.BraneNia.Tables.TvpChannelCodingTypeTable.Lookup(ie.ChannelCodingCommand)));
					formatData.AddField(StringTable.qfuvok("", 35209), string.Format(StringTable.qfuvok("", 33946), ie.Resegment, NORRIRA.Decoder.Text.BraneNia.Tables.TvpResegmentTypeTable.Lookup(ie.Resegment)));
				}
				///<summary>
				///Creates a string representation of this element<br/>				///in practical a hexadecimal string.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_RC ie) {
					return string.Empty;
				}
			
				/// <summary>
				/// Returns this element name if any, otherwise null.<br />
				/// </summary>
				/// <param name="ie">The element to format for decoder output.</param>
				public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRRTbf_RC ie) {
					return StringTable.qfuvok("", 33235);
				}
			}
}
