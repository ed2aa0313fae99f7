using System;
using System.Text;
using U16 = System.UInt16;
using U32 = System.UInt32;
using U8 = System.Byte;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
///
/// Formatting for the <CellUpdateConfirm_v780ext_IEs> structure.
///
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeCellUpdateConfirm_v780ext_IEs {
	///
	/// Decode the message.
	///
	public static void FormatIE(this
		NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v780ext_IEs ie,
		FormatData formatData,
		TextDecoderContext context
	) {

		string hs_DSCH_TBSizeTableText;
		if(null != ie.Optionalhs_DSCH_TBSizeTable) {
			hs_DSCH_TBSizeTableText = string.Empty;
			hs_DSCH_TBSizeTableText = String.Format("{0}", Tables.HS_DSCH_TBSizeTableTable.Lookup(ie.Optionalhs_DSCH_TBSizeTable.Value));
			formatData.AddField("hs-DSCH-TBSizeTable", hs_DSCH_TBSizeTableText);
		} //fi
	} //proc

	///
	/// Returns a decoded value string.
	///
	public static string GetValueText(this
		NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v780ext_IEs ie
	) {
		return string.Empty;
	} //proc

	/// <summary>
	/// Returns the name of this message element.
	/// </summary>
	public static string GetName(this
		NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v780ext_IEs ie
	) {
		return "CellUpdateConfirm_v780ext_IEs";
	}
} //class IeCellUpdateConfirm_v780ext_IEs
} //namespace
