using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IePowerCommand_Common
	{		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePowerCommand_Common ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Enhanced power control (EPC)", string.Format("({0}) {1}", ie.epcMode, Tables.PowerCommand_EPCTable.Lookup(ie.epcMode)));
		if(ie.OptionalEPC != null) {
			formatData.AddField("EPC for uplink power control", string.Format("({0}) {1}", ie.OptionalEPC.epc_ul, Tables.PowerCommand_EPCULTable.Lookup(ie.OptionalEPC.epc_ul)));
		}
		if(ie.OptionalFPC != null) {
			formatData.AddField("Fast measurement reporting and power control (FPC)", string.Format("({0}) {1}", ie.OptionalFPC.fpc, Tables.PowerCommand_FPCTable.Lookup(ie.OptionalFPC.fpc)));
		}
			formatData.AddField("Power level", ie.powerLevel);

		}		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePowerCommand_Common ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePowerCommand_Common ie)
		{
			return "PowerCommand_Common";
		}
	}
}
