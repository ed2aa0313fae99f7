using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
namespace NORRIRA.Decoder.Text.Qualcomm {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePdcpPduHeader {
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpPduHeader ie, FormatData formatData, TextDecoderContext context) {
			if(ie.OptionalFIVE_BIT != null) {
				IePdcpSrbPdu.FormatIE(ie.OptionalFIVE_BIT.pdcpSrbPdu, formatData, context);
			}
			if(ie.OptionalOTHER != null) {
				formatData.AddField("DC", String.Format("{0} {1}", ie.OptionalOTHER.DC, PDCP_DCTable.Lookup(ie.OptionalOTHER.DC)));
				if(ie.OptionalOTHER.OptionalpdcpControlPdu != null) {
					IePdcpControlPdu.FormatIE(ie.OptionalOTHER.OptionalpdcpControlPdu, formatData, context);
				}
				if(ie.OptionalOTHER.OptionalpdcpDataPdu != null) {
					IePdcpDataPdu.FormatIE(ie.OptionalOTHER.OptionalpdcpDataPdu, formatData, context);
				}
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpPduHeader ie) {
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcpPduHeader ie) {
			return "PdcpPduHeader";
		}
	}
}
