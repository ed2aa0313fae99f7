using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeIA_RestOctets_PacketDownlinkAssignment
	{		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_PacketDownlinkAssignment ie, FormatData formatData, TextDecoderContext context)
		{
				IeTlli.FormatIE(ie.tlli, formatData, context);
		if(ie.OptionalTFI != null) {
			formatData.AddField("TFI assignment", ie.OptionalTFI.TfiAssignment);
			formatData.AddField("RLC mode", string.Format("({0}) {1}", ie.OptionalTFI.RlcMode, Tables.RlcModeTable.Lookup(ie.OptionalTFI.RlcMode)));
			if(ie.OptionalTFI.OptionalALPHA != null) {
				formatData.AddField("Alpha", string.Format("({0}) {1}", ie.OptionalTFI.OptionalALPHA.Alpha, Tables.AlphaTable.Lookup(ie.OptionalTFI.OptionalALPHA.Alpha)));
			}
			formatData.AddField("Gamma", string.Format("{0} dB", ie.OptionalTFI.Gamma*2));
			formatData.AddField("Polling", string.Format("({0}) {1}", ie.OptionalTFI.Polling, Tables.PollingTable.Lookup(ie.OptionalTFI.Polling)));
			formatData.AddField("TA valid", string.Format("({0}) {1}", ie.OptionalTFI.TA_Valid, Tables.TA_ValidTable.Lookup(ie.OptionalTFI.TA_Valid)));
		}
		if(ie.OptionalTA != null) {
			formatData.AddField("Timing advance index (TAI)", ie.OptionalTA.taIndex);
		}
		if(ie.OptionalTbfStartingTime != null) {
				formatData.BeginIE("TBF starting time", IeStartingTime.GetValueText(ie.OptionalTbfStartingTime));
				IeStartingTime.FormatIE(ie.OptionalTbfStartingTime, formatData, context);
				formatData.EndIE();
		}
		if(ie.OptionalP0 != null) {
			formatData.AddField("P0", string.Format("{0} dB", ie.OptionalP0.P0*2));
			formatData.AddField("PR mode", string.Format("({0}) {1}", ie.OptionalP0.PrMode, Tables.PrModeTable.Lookup(ie.OptionalP0.PrMode)));
		}
		if(ie.OptionalR99_EXT != null) {
			IeEgprsWindowSize.FormatIE(ie.OptionalR99_EXT.egprsWindowSize, formatData, context);
			formatData.AddField("Link quality measurement mode", string.Format("({0}) {1}", ie.OptionalR99_EXT.linkQualityMeasMode, Tables.LinkQualityMeasModeTable.Lookup(ie.OptionalR99_EXT.linkQualityMeasMode)));
		if(ie.OptionalR99_EXT.Optionalbep_period2 != default(byte?)) {
			formatData.AddField("BEP_PERIOD2", string.Format("({0}) {1}", ie.OptionalR99_EXT.Optionalbep_period2, Tables.BEP_PERIOD2TableTable.Lookup(ie.OptionalR99_EXT.Optionalbep_period2.Value))); 
		}
		}
		if(ie.OptionalR6_EXT != null) {
		if(ie.OptionalR6_EXT.OptionalPFI != default(byte?)) {
			formatData.AddField("PFI", ie.OptionalR6_EXT.OptionalPFI); 
		}
		}
		if(ie.OptionalR7_EXT != null) {
		if(ie.OptionalR7_EXT.OptionalNpmTransferTime != default(byte?)) {
			formatData.AddField("NpmTransferTime", ie.OptionalR7_EXT.OptionalNpmTransferTime); 
		}
			if(ie.OptionalR7_EXT.OptionalDownlinkBttiTBfAssignment != null) {
				formatData.AddField("FanrActivated", ie.OptionalR7_EXT.OptionalDownlinkBttiTBfAssignment.FanrActivated);
		if(ie.OptionalR7_EXT.OptionalDownlinkBttiTBfAssignment.OptionalEventBasedFanr != default(byte?)) {
			formatData.AddField("EventBasedFanr", ie.OptionalR7_EXT.OptionalDownlinkBttiTBfAssignment.OptionalEventBasedFanr); 
		}
			}
			if(ie.OptionalR7_EXT.OptionalDownlinkRttiTbfAssignment != null) {
				formatData.AddField("EventBasedFanr", ie.OptionalR7_EXT.OptionalDownlinkRttiTbfAssignment.EventBasedFanr);
				formatData.AddField("PdchPairIndication", ie.OptionalR7_EXT.OptionalDownlinkRttiTbfAssignment.PdchPairIndication);
			}
				formatData.BeginIE(IeEgprsLevel_44_060.GetName(ie.OptionalR7_EXT.DownlinkEgprsLevel), IeEgprsLevel_44_060.GetValueText(ie.OptionalR7_EXT.DownlinkEgprsLevel));
				IeEgprsLevel_44_060.FormatIE(ie.OptionalR7_EXT.DownlinkEgprsLevel, formatData, context);
				formatData.EndIE();
		}

		}		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_PacketDownlinkAssignment ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_PacketDownlinkAssignment ie)
		{
			return "Packet downlink assignment";
		}
	}
}
