namespace NORRIRA.Decoder.Text.BraneNia {
	using global::System.CodeDom.Compiler;
	using StringTable = global::NORRIRA.Decoder.Text.BraneNia.Strings;

	///<summary>
		///Encoding from the data model element IE_Vec.<br/>
		///</summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeTvpCellPRIBENIA {
			///<summary>
				///Does the decoding/analysis of this element and stores the result<br/>				///in a data structure. This function is static<br/>				///and can also be called without active encoder state.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				///<param name="formatData">FormatData object.</param>
				///<param name="context">TextDecoderContext will maintain internal encoder state.</param>
				public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCellPRIBENIA ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
					if (ie.OptionalNoCell != null) {
						formatData.BeginIE(StringTable.qfuvok("", 9878), global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalNoCell));
							global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalNoCell, formatData, context);
						formatData.EndIE();
					}
					if (ie.OptionalCell != null) {
						formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.GetName(ie.OptionalCell.Lai), global::NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.GetValueText(ie.OptionalCell.Lai));
							global::NORRIRA.Decoder.Text.L3.IeLocationAreaIdentification.FormatIE(ie.OptionalCell.Lai, formatData, context);
						formatData.EndIE();
						formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeNasCellIdentity.GetName(ie.OptionalCell.CellId), global::NORRIRA.Decoder.Text.L3.IeNasCellIdentity.GetValueText(ie.OptionalCell.CellId));
							global::NORRIRA.Decoder.Text.L3.IeNasCellIdentity.FormatIE(ie.OptionalCell.CellId, formatData, context);
						formatData.EndIE();
						if (ie.OptionalCell.OptionalRAC != (int?)null) {
							formatData.AddField(StringTable.qfuvok("", 54497), ie.OptionalCell.OptionalRAC);
						}
					}
				}
				///<summary>
				///Creates a string representation of this element<br/>				///in practical a hexadecimal string.<br/>				///</summary>
				///<param name="ie">The element to format for decoder output.</param>
				public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCellPRIBENIA ie) {
					return string.Empty;
				}
			
				/// <summary>
				/// Returns this element name if any, otherwise null.<br />
				/// </summary>
				/// <param name="ie">The element to format for decoder output.</param>
				public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTvpCellPRIBENIA ie) {
					return StringTable.qfuvok("", 17714);
				}
			}
}
