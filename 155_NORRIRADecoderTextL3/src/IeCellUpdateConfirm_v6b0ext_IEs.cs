using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellUpdateConfirm_v6b0ext_IEs {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v6b0ext_IEs ie,
				FormatData formatData,
				TextDecoderContext context) {
			if (ie.Optionaldl_InformationPerRL_List_v6b0ext != null) {
				formatData.BeginIE("dl-InformationPerRL-List-v6b0ext", IeDL_InformationPerRL_List_v6b0ext.GetValueText(ie.Optionaldl_InformationPerRL_List_v6b0ext));
				IeDL_InformationPerRL_List_v6b0ext.FormatIE(ie.Optionaldl_InformationPerRL_List_v6b0ext, formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v6b0ext_IEs ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_v6b0ext_IEs ie) {
			return "CellUpdateConfirm_v6b0ext_IEs";
		}
	}
}
