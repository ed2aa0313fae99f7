using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using V = NORRIRA.Decoder.Messages.BraneNia;
using T = NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePRACHConfiguration
	{
		public static void FormatIE(this V.IePRACHConfiguration ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("PRACH Config Index", ie.PRACHCfgIndex);
			formatData.AddField("PRACH Freq Config", ie.PRACHFrequencyConfig);
			formatData.AddField("Root Sequence Index", ie.RootSequenceIndex);
			formatData.AddField("Zero Correlation Zone Config", ie.ZeroCorZoneCfg);
			formatData.AddField("High Speed Flag", ie.HighSpeedFlag);
		}

		public static string GetValueText(this V.IePRACHConfiguration ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IePRACHConfiguration ie)
		{
			return "PRACH Configuration";
		}
	}
}
