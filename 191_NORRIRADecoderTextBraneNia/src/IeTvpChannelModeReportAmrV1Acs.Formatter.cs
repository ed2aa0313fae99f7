namespace NORRIRA.Decoder.Text.BraneNia {
	using global::System.CodeDom.Compiler;
	using StringTable = global::NORRIRA.Decoder.Text.BraneNia.Strings;

	///<summary>
		///Encoding from the data model element IE_Vec.<br/>
		///</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeTvpChannelModeReportAmrV1Acs {
			///<summary>
				///Does the decoding/analysis of this element and stores the result<br/>				///in a data structure. This function is static<br/>				///and can also be called without active encoder state.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				///<param name="formatData">FormatData object.</param>
				///<param name="context">TextDecoderContext will maintain internal encoder state.</param>
				public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportAmrV1Acs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
					if (ie.AcsNbData != 0) {
						formatData.BeginBitmaskTable(ie.AcsNbData, StringTable.qfuvok("", 30619), string.Empty);
							for (int i = 7; i >= 0; i--) {
								formatData.AddComment(global::NORRIRA.Decoder.Text.BraneNia.BitMaskTables.TvpSetOfAmrCodecModes_SpeechVersion1BitMaskTable.Lookup(i, ie.AcsNbData));
							}
						formatData.EndBitmaskTable();
					}
					else {
						formatData.BeginBitmaskTable(ie.AcsNbData, StringTable.qfuvok("", 30619), global::NORRIRA.Decoder.Text.BraneNia.BitMaskTables.TvpSetOfAmrCodecModes_SpeechVersion1BitMaskTable.Lookup(0, ie.AcsNbData));
						formatData.EndBitmaskTable();
					}
					if (ie.OptionalNSCB != null) {
						formatData.AddField(StringTable.qfuvok("", 25379), ie.OptionalNSCB.NSCB);
					}
				}
				///<summary>
				///Creates a string representation of this element<br/>				///in practical a hexadecimal string.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportAmrV1Acs ie) {
					return string.Empty;
				}
			
				/// <summary>
				/// Returns this element name if any, otherwise null.<br />
				/// </summary>
				/// <param name="ie">The element to format for decoder output.</param>
				public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpChannelModeReportAmrV1Acs ie) {
					return StringTable.qfuvok("", 32086);
				}
			}
}
