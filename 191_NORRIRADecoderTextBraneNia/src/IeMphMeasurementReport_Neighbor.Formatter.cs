namespace NORRIRA.Decoder.Text.BraneNia {
	using global::System.CodeDom.Compiler;
	using StringTable = global::NORRIRA.Decoder.Text.BraneNia.Strings;

	///<summary>
		///Encoding from the data model element IE_Vec.<br/>
		///</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeMphMeasurementReport_Neighbor {
			///<summary>
				///Does the decoding/analysis of this element and stores the result<br/>				///in a data structure. This function is static<br/>				///and can also be called without active encoder state.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				///<param name="formatData">FormatData object.</param>
				///<param name="context">TextDecoderContext will maintain internal encoder state.</param>
				public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Neighbor ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
					{ // Format IE_Vec Neighbors
				string label = string.Empty;
					if (ie.Neighbors != null) {
						formatData.BeginArray(StringTable.qfuvok("", 60501), string.Empty);
						{ // Format the loop element Neighbors
								foreach (global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Neighbor.NeighborsElement element2 in ie.Neighbors) {
									formatData.BeginArrayItem(label);
									formatData.BeginIE(global::NORRIRA.Decoder.Text.BraneNia.IeSignalStrengthValue8Bit.GetName(element2.RxLev), global::NORRIRA.Decoder.Text.BraneNia.IeSignalStrengthValue8Bit.GetValueText(element2.RxLev));
										global::NORRIRA.Decoder.Text.BraneNia.IeSignalStrengthValue8Bit.FormatIE(element2.RxLev, formatData, context);
									formatData.EndIE();
									if (element2.OptionalincludedInMesurementReport != null) {
										formatData.BeginIE(StringTable.qfuvok("", 53189), global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(element2.OptionalincludedInMesurementReport));
											global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(element2.OptionalincludedInMesurementReport, formatData, context);
										formatData.EndIE();
									}
									global::NORRIRA.Decoder.Text.BraneNia.IeBsic_7Bit.FormatIE(element2.bsic, formatData, context);
									formatData.EndArrayItem();
								}
						}
						formatData.EndArray();
					}
				}
				}///<summary>
				///Creates a string representation of this element<br/>				///in practical a hexadecimal string.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Neighbor ie) {
					return string.Empty;
				}
			
				/// <summary>
				/// Returns this element name if any, otherwise null.<br />
				/// </summary>
				/// <param name="ie">The element to format for decoder output.</param>
				public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeMphMeasurementReport_Neighbor ie) {
					return StringTable.qfuvok("", 19660);
				}
			}
}
