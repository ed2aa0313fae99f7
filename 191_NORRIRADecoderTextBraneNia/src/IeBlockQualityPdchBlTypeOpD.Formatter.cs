namespace NORRIRA.Decoder.Text.BraneNia {
	using global::System.CodeDom.Compiler;
	using StringTable = global::NORRIRA.Decoder.Text.BraneNia.Strings;

	///<summary>
		///Encoding from the data model element IE_Vec.<br/>
		///</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeBlockQualityPdchBlTypeOpD {
			///<summary>
				///Does the decoding/analysis of this element and stores the result<br/>				///in a data structure. This function is static<br/>				///and can also be called without active encoder state.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				///<param name="formatData">FormatData object.</param>
				///<param name="context">TextDecoderContext will maintain internal encoder state.</param>
				public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchBlTypeOpD ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
					formatData.AddField(StringTable.qfuvok("", 12481), ie.Length);
					{ // Format IE_Vec BlockTypeOptionArray
				string label = string.Empty;
					byte blockType = default(byte);
					if (ie.BlockTypeOptionArray != null) {
						formatData.BeginArray(StringTable.qfuvok("", 12126), string.Empty);
						{ // Format the loop element BlockTypeOptionArray
								foreach (byte element2 in ie.BlockTypeOptionArray) {
									blockType = element2;
									label = string.Format(StringTable.qfuvok("", 24435), NORRIRA.Decoder.Text.BraneNia.Tables.TvpPdchBlockTypeDTypeTable.Lookup(blockType));
									formatData.BeginArrayItem(label);
									formatData.EndArrayItem();
								}
						}
						formatData.EndArray();
					}
				}
				}///<summary>
				///Creates a string representation of this element<br/>				///in practical a hexadecimal string.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchBlTypeOpD ie) {
					return string.Empty;
				}
			
				/// <summary>
				/// Returns this element name if any, otherwise null.<br />
				/// </summary>
				/// <param name="ie">The element to format for decoder output.</param>
				public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityPdchBlTypeOpD ie) {
					return StringTable.qfuvok("", 65375);
				}
			}
}
