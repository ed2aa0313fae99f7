using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeP1_RestOctets_ValuePart
	{		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeP1_RestOctets_ValuePart ie, FormatData formatData, TextDecoderContext context)
		{
		if(ie.OptionalNLN != null) {
			formatData.AddField("NLN(PCH)", string.Format("({0}) {1}", ie.OptionalNLN.NLN_PCH, Tables.nln_tableTable.Lookup(ie.OptionalNLN.NLN_PCH)));
			formatData.AddField("NLN status", ie.OptionalNLN.NLN_Status);
		}
		if(ie.OptionalPRIO1 != null) {
			formatData.AddField("Priority 1", string.Format("({0}) {1}", ie.OptionalPRIO1.Prio1, Tables.CallPriorityTable.Lookup(ie.OptionalPRIO1.Prio1)));
		}
		if(ie.OptionalPRIO2 != null) {
			formatData.AddField("Priority 2", string.Format("({0}) {1}", ie.OptionalPRIO2.Prio2, Tables.CallPriorityTable.Lookup(ie.OptionalPRIO2.Prio2)));
		}
		if(ie.OptionalGCI != null) {
				formatData.BeginIE(IeNotification_GroupCallInformation.GetName(ie.OptionalGCI), IeNotification_GroupCallInformation.GetValueText(ie.OptionalGCI));
				IeNotification_GroupCallInformation.FormatIE(ie.OptionalGCI, formatData, context);
				formatData.EndIE();
		}
		if(ie.Optionalppind1_High != null) {
				formatData.BeginIE("Packet page indication 1: Packet paging procedure", IeDummyIE.GetValueText(ie.Optionalppind1_High));
				IeDummyIE.FormatIE(ie.Optionalppind1_High, formatData, context);
				formatData.EndIE();
		}
		if(ie.Optionalppind1_Low != null) {
				formatData.BeginIE("Packet page indication 1: Paging procedure for RR connection establishment", IeDummyIE.GetValueText(ie.Optionalppind1_Low));
				IeDummyIE.FormatIE(ie.Optionalppind1_Low, formatData, context);
				formatData.EndIE();
		}
		if(ie.Optionalppind2_High != null) {
				formatData.BeginIE("Packet page indication 2: Packet paging procedure", IeDummyIE.GetValueText(ie.Optionalppind2_High));
				IeDummyIE.FormatIE(ie.Optionalppind2_High, formatData, context);
				formatData.EndIE();
		}
		if(ie.Optionalppind2_Low != null) {
				formatData.BeginIE("Packet page indication 2: Paging procedure for RR connection establishment", IeDummyIE.GetValueText(ie.Optionalppind2_Low));
				IeDummyIE.FormatIE(ie.Optionalppind2_Low, formatData, context);
				formatData.EndIE();
		}
		if(ie.OptionalEXT != null && ie.OptionalEXT.OptionalREL6 != null && ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO != null) {
			if(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO1 != null) {
				formatData.AddField("CELL_GLOBAL_COUNT", ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO1.CELL_GLOBAL_COUNT);
			}
			if(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO2 != null) {
				formatData.AddField("CELL_GLOBAL_COUNT", ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO2.CELL_GLOBAL_COUNT);
					formatData.BeginIE(IeVstkRand.GetName(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO2.vstkRand), IeVstkRand.GetValueText(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO2.vstkRand));
					IeVstkRand.FormatIE(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO2.vstkRand, formatData, context);
					formatData.EndIE();
			}
			if(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO3 != null) {
				formatData.AddField("Reduced GCR", ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO3.reducedGcr);
					formatData.BeginIE(IeVstkRand.GetName(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO3.vstkRand), IeVstkRand.GetValueText(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO3.vstkRand));
					IeVstkRand.FormatIE(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO3.vstkRand, formatData, context);
					formatData.EndIE();
			}
			if(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO4 != null) {
				formatData.AddField("CELL_GLOBAL_COUNT", ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO4.CELL_GLOBAL_COUNT);
				formatData.AddField("Reduced GCR", ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO4.reducedGcr);
					formatData.BeginIE(IeVstkRand.GetName(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO4.vstkRand), IeVstkRand.GetValueText(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO4.vstkRand));
					IeVstkRand.FormatIE(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalCELL_INFO4.vstkRand, formatData, context);
					formatData.EndIE();
			}
			if(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS != null) {
				if(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsChannelParameters != null) {
					formatData.BeginIE("MBMS Notification 1", IeMbmsChannelParameters.GetValueText(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsChannelParameters));
					IeMbmsChannelParameters.FormatIE(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsChannelParameters, formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsChannelParameters2 != null) {
					formatData.BeginIE("MBMS Notification 2", IeMbmsChannelParameters.GetValueText(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsChannelParameters2));
					IeMbmsChannelParameters.FormatIE(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsChannelParameters2, formatData, context);
					formatData.EndIE();
				}
				if(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsInformation != null) {
					formatData.BeginIE(IeP1_MbmsInformation.GetName(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsInformation), IeP1_MbmsInformation.GetValueText(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsInformation));
					IeP1_MbmsInformation.FormatIE(ie.OptionalEXT.OptionalREL6.OptionalCELL_INFO.OptionalMBMS.OptionalmbmsInformation, formatData, context);
					formatData.EndIE();
				}
			}
		}

		}		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeP1_RestOctets_ValuePart ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeP1_RestOctets_ValuePart ie)
		{
			return "P1_RestOctets_ValuePart";
		}
	}
}
