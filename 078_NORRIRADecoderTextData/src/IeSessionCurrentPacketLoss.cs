using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSessionCurrentPacketLoss
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSessionCurrentPacketLoss ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Session Current Packet Loss", String.Format("{0} (%)", ie.SessionCurrentPacketLoss));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeSessionCurrentPacketLoss ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeSessionCurrentPacketLoss ie)
		{
			return "Session Current Packet Loss";
		}
	}
}
