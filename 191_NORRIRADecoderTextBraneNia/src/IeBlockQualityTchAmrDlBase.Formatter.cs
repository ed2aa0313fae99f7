namespace NORRIRA.Decoder.Text.BraneNia {
	using global::System.CodeDom.Compiler;
	using StringTable = global::NORRIRA.Decoder.Text.BraneNia.Strings;

	///<summary>
		///Encoding from the data model element IE_Vec.<br/>
		///</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeBlockQualityTchAmrDlBase {
			///<summary>
				///Does the decoding/analysis of this element and stores the result<br/>				///in a data structure. This function is static<br/>				///and can also be called without active encoder state.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				///<param name="formatData">FormatData object.</param>
				///<param name="context">TextDecoderContext will maintain internal encoder state.</param>
				public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrDlBase ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
					formatData.AddField(StringTable.qfuvok("", 12481), ie.Length);
					formatData.BeginIE(global::NORRIRA.Decoder.Text.BraneNia.IeTimeSlotMode.GetName(ie.TimeslotMode), global::NORRIRA.Decoder.Text.BraneNia.IeTimeSlotMode.GetValueText(ie.TimeslotMode));
						global::NORRIRA.Decoder.Text.BraneNia.IeTimeSlotMode.FormatIE(ie.TimeslotMode, formatData, context);
					formatData.EndIE();
					formatData.AddField(StringTable.qfuvok("", 54022), string.Format(StringTable.qfuvok("", 23199), ie.BFI, ie.nrOfBitErrorsSacch));
					{ // Format IE_Vec Block
				string label = string.Empty;
					if (ie.block != null) {
						formatData.BeginArray(StringTable.qfuvok("", 50877), string.Empty);
						{ // Format the loop element Block
								foreach (global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrDlBase.blockElement element2 in ie.block) {
									label = string.Format(StringTable.qfuvok("", 29704), element2.BFI, element2.nrOfBitErrors);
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
				public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrDlBase ie) {
					return string.Empty;
				}
			
				/// <summary>
				/// Returns this element name if any, otherwise null.<br />
				/// </summary>
				/// <param name="ie">The element to format for decoder output.</param>
				public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeBlockQualityTchAmrDlBase ie) {
					return StringTable.qfuvok("", 19536);
				}
			}
}
