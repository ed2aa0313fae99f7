using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLtePdcpLogPacketStructure
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLtePdcpLogPacketStructure ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Version", ie.Version);
			formatData.AddField("Num Sub Packets", ie.NumSubPackets);
			if (ie.SubPackets != null)
			{
				formatData.BeginArray("Sub Packets", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Qualcomm.IeLtePdcpLogSubpacketStructure temp in ie.SubPackets)
				{
					formatData.BeginArrayItem(string.Empty);
					formatData.BeginIE(IeLtePdcpLogSubpacketStructure.GetName(temp), IeLtePdcpLogSubpacketStructure.GetValueText(temp));
					IeLtePdcpLogSubpacketStructure.FormatIE(temp, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
      public static string GetValueText( this NORRIRA.Decoder.Messages.Qualcomm.IeLtePdcpLogPacketStructure ie)
      {
         return String.Empty;
      }

      public static string GetName( this NORRIRA.Decoder.Messages.Qualcomm.IeLtePdcpLogPacketStructure ie)
      {
         return "Lte Pdcp Log Packet Structure";
      }
	}
}
