using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	static public class IePuschConfiguration
	{
		static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePuschConfiguration ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("N-sb-Minus1", string.Format("{0}[{1}]", ie.N_sbMinus1, NsbTable.Lookup(ie.N_sbMinus1)));
			string _HoppingMode = string.Empty;
			_HoppingMode = string.Format("{0}", PuschHoppingModeTable.Lookup(ie.HoppingMode));
			formatData.AddField("HoppingMode", _HoppingMode);
			formatData.AddField("HoppingOffset", ie.HoppingOffset);
			string _Enable64Qam = string.Empty;
			_Enable64Qam = string.Format("{0}", PuschEnable64QamTable.Lookup(ie.Enable64Qam));
			formatData.AddField("Enable64Qam", _Enable64Qam);
			string _GroupHoppingEnabled = string.Empty;
			_GroupHoppingEnabled = string.Format("{0}", ie.GroupHoppingEnabled);
			formatData.AddField("GroupHoppingEnabled", _GroupHoppingEnabled);
			formatData.AddField("GroupAssignmentPusch", ie.GroupAssignmentPusch);
			string _SequenceHoppingEnabled = string.Empty;
			_SequenceHoppingEnabled = string.Format("{0}", ie.SequenceHoppingEnabled);
			formatData.AddField("SequenceHoppingEnabled", _SequenceHoppingEnabled);
			formatData.AddField("CyclicShift", ie.CyclicShift);
		}

		static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePuschConfiguration ie)
		{
			return string.Empty;
		}

		static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePuschConfiguration ie)
		{
			return "Command";
		}
	}
}
