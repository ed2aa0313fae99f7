using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransportChannelReconfiguration_v590ext_IEs {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v590ext_IEs ie,
				FormatData formatData,
				TextDecoderContext context) {
			if (ie.Optionaldl_TPC_PowerOffsetPerRL_List != null) {
				formatData.BeginIE("dl-TPC-PowerOffsetPerRL-List", IeDL_TPC_PowerOffsetPerRL_List.GetValueText(ie.Optionaldl_TPC_PowerOffsetPerRL_List));
				IeDL_TPC_PowerOffsetPerRL_List.FormatIE(ie.Optionaldl_TPC_PowerOffsetPerRL_List, formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v590ext_IEs ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v590ext_IEs ie) {
			return "TransportChannelReconfiguration_v590ext_IEs";
		}
	}
}
