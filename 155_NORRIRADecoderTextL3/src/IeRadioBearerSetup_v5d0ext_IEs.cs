using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerSetup_v5d0ext_IEs {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v5d0ext_IEs ie,
				FormatData formatData,
				TextDecoderContext context) {
			 var fv_pdcp_ROHC_TargetMode = string.Empty;
			 if (ie.Optionalpdcp_ROHC_TargetMode != null) {
				fv_pdcp_ROHC_TargetMode = string.Format("{0}", PDCP_ROHC_TargetModeTable.Lookup((PDCP_ROHC_TargetMode) ie.Optionalpdcp_ROHC_TargetMode));
				formatData.AddField("pdcp-ROHC-TargetMode", fv_pdcp_ROHC_TargetMode);
			 }

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v5d0ext_IEs ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v5d0ext_IEs ie) {
			return "RadioBearerSetup_v5d0ext_IEs";
		}
	}
}
