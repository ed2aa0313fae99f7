using System;
using System.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIGMPHeader
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeIGMPHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Type", string.Format("{0} ({1})", ie.Type, PCM_IGMP_TYPETable.Lookup((byte)ie.Type)));
			formatData.AddField("Checksum", ie.Checksum);
			formatData.AddField("Num. of Group Records", ie.NumGroup);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIGMPHeader ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIGMPHeader ie)
		{
			return "IGMP";
		}


	}


}
