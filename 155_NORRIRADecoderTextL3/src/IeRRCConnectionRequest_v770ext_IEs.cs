using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionRequest_v770ext_IEs {
		public static void FormatIE(
				this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v770ext_IEs ie,
				FormatData formatData,
				TextDecoderContext context) {
			 var fv_ueMobilityStateIndicator = string.Empty;
			 if (ie.OptionalueMobilityStateIndicator != null) {
				fv_ueMobilityStateIndicator = string.Format("{0}", High_MobilityDetectedTable.Lookup((High_MobilityDetected) ie.OptionalueMobilityStateIndicator));
				formatData.AddField("ueMobilityStateIndicator", fv_ueMobilityStateIndicator);
			 }

			if (ie.OptionalhspdschReception_CellFach != null) {
				formatData.BeginIE("hspdschReception-CellFach: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalhspdschReception_CellFach));
				Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalhspdschReception_CellFach, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalmac_renbebexSupport != null) {
				formatData.BeginIE("mac-renbebexSupport: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_renbebexSupport));
				Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_renbebexSupport, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaldiscontinuousDpcchTransmission != null) {
				formatData.BeginIE("discontinuousDpcchTransmission: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaldiscontinuousDpcchTransmission));
				Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaldiscontinuousDpcchTransmission, formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v770ext_IEs ie) {
			 return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v770ext_IEs ie) {
			return "RRCConnectionRequest_v770ext_IEs";
		}
	}
}
