namespace NORRIRA.Decoder.Text.BraneNia {
	using global::System.CodeDom.Compiler;
	using StringTable = global::NORRIRA.Decoder.Text.BraneNia.Strings;

	///<summary>
		///Encoding from the data model element IE_Vec.<br/>
		///</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeLLCState {
			///<summary>
				///Does the decoding/analysis of this element and stores the result<br/>				///in a data structure. This function is static<br/>				///and can also be called without active encoder state.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				///<param name="formatData">FormatData object.</param>
				///<param name="context">TextDecoderContext will maintain internal encoder state.</param>
				public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeLLCState ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
					formatData.AddField(StringTable.qfuvok("", 38700), string.Format(StringTable.qfuvok("", 24435), ie.SAPI));
					formatData.AddField(StringTable.qfuvok("", 6491), string.Format(StringTable.qfuvok("", 33946), ie.State, NORRIRA.Decoder.Text.BraneNia.Tables.LLCStateTypeTable.Lookup(ie.State)));
				}
				///<summary>
				///Creates a string representation of this element<br/>				///in practical a hexadecimal string.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeLLCState ie) {
					return string.Empty;
				}
			
				/// <summary>
				/// Returns this element name if any, otherwise null.<br />
				/// </summary>
				/// <param name="ie">The element to format for decoder output.</param>
				public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeLLCState ie) {
					return StringTable.qfuvok("", 6422);
				}
			}
}
