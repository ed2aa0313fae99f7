/*
 * Renders the SI6 rest octets by walking their optional parts in a fixed order and writing only
 * those that are not null. The parts are: PCH/NCH info or its absence marker, VBS/VGCS options or
 * their absence marker, DTM support or its absence marker, the 1900 and 1800 band indications,
 * GPRS transmit power, and the MBMS support flags. Structured parts and markers become nested
 * elements, while scalar values are plain fields.
 */
using System.Text;
using nt=NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3 {
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSystemInformation6_RestOctets {
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
			if(ie.OptionalpchNchInfo != null) {
				formatData.BeginIE(IeSI6_PchNchInfo.GetName(ie.OptionalpchNchInfo), IeSI6_PchNchInfo.GetValueText(ie.OptionalpchNchInfo));
				IeSI6_PchNchInfo.FormatIE(ie.OptionalpchNchInfo, formatData, context);
				formatData.EndIE();
			}
			// Each part and its absence marker are checked separately. The output shows whichever
			// of the two is set, or both when both are set.
			if(ie.OptionalNoPchNch != null) {
				formatData.BeginIE("No PCH/NCH info", nt.IeDummyIE.GetValueText(ie.OptionalNoPchNch));
				nt.IeDummyIE.FormatIE(ie.OptionalNoPchNch, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalvbsVgcsInfo != null) {
				formatData.BeginIE(IeSI6_VbsVgcsInfo.GetName(ie.OptionalvbsVgcsInfo), IeSI6_VbsVgcsInfo.GetValueText(ie.OptionalvbsVgcsInfo));
				IeSI6_VbsVgcsInfo.FormatIE(ie.OptionalvbsVgcsInfo, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalNoVbsVgcs != null) {
				formatData.BeginIE("No VBS/VGCS options", nt.IeDummyIE.GetValueText(ie.OptionalNoVbsVgcs));
				nt.IeDummyIE.FormatIE(ie.OptionalNoVbsVgcs, formatData, context);
				formatData.EndIE();
			}
			// When the DTM part exists, three items follow in order: the dtm_s marker, the routing
			// area code as a nested element formatted by IeRoutingAreaCode, and the MAX_LAPDm
			// field.
			if(ie.OptionalDTM_S != null) {
				formatData.BeginIE("DTM Supported", nt.IeDummyIE.GetValueText(ie.OptionalDTM_S.dtm_s));
				nt.IeDummyIE.FormatIE(ie.OptionalDTM_S.dtm_s, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeRoutingAreaCode.GetName(ie.OptionalDTM_S.rac), IeRoutingAreaCode.GetValueText(ie.OptionalDTM_S.rac));
				IeRoutingAreaCode.FormatIE(ie.OptionalDTM_S.rac, formatData, context);
				formatData.EndIE();
				// The count shown is the coded value plus five. A coded 0 reads "up to 5 LAPDm
				// frames" and a coded 7 reads "up to 12".
				formatData.AddField("MAX_LAPDm", string.Format("Any message segmented in up to {0} LAPDm frames", ie.OptionalDTM_S.max_lapdm + 5));
			}
			if(ie.OptionalNoDtm != null) {
				formatData.BeginIE("DTM not supported", nt.IeDummyIE.GetValueText(ie.OptionalNoDtm));
				nt.IeDummyIE.FormatIE(ie.OptionalNoDtm, formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionalbi1900 != null)
			{
				formatData.BeginIE("Band indication 1900", nt.IeDummyIE.GetValueText(ie.Optionalbi1900));
				nt.IeDummyIE.FormatIE(ie.Optionalbi1900, formatData, context);
				formatData.EndIE();
			}
			if(ie.Optionalbi1800 != null)
			{
				formatData.BeginIE("Band indication 1800", nt.IeDummyIE.GetValueText(ie.Optionalbi1800));
				nt.IeDummyIE.FormatIE(ie.Optionalbi1800, formatData, context);
				formatData.EndIE();
			}
			if(ie.OptionalGPRS_TXPWR != null) {
				formatData.AddField("GPRS_MS_TXPOWER_MAX_CCH", ie.OptionalGPRS_TXPWR.GPRS_MS_TXPOWER_MAX_CCH);
			}
			// Both MBMS flags are written "(raw) text", each using its own lookup table.
			if(ie.OptionalMBMS_SUPPORT != null) {
				formatData.AddField("DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT", string.Format("({0}) {1}", ie.OptionalMBMS_SUPPORT.DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT, (object)DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORTTable.Lookup(ie.OptionalMBMS_SUPPORT.DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT)));
				formatData.AddField("MNCI_SUPPORT", string.Format("({0}) {1}", ie.OptionalMBMS_SUPPORT.MNCI_SUPPORT, (object)MNCI_SUPPORTTable.Lookup(ie.OptionalMBMS_SUPPORT.MNCI_SUPPORT)));
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets ie) {
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSystemInformation6_RestOctets ie) {
			return "Rest octets";
		}
	}
}
