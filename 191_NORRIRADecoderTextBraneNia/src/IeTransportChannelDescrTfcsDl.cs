using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransportChannelDescrTfcsDl
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrTfcsDl ie, FormatData formatData, TextDecoderContext context)
		{
			string bits = string.Empty;
			if (ie.Type != 0)
			{
				bits = "1";
			}
			else
			{
				bits = "0";
			}
			formatData.AddField("TFCI Coding", bits);
			string arrayItemHeadingFormat = string.Empty;
			if (ie.TfciListDl != null)
			{
				formatData.BeginArray("TFCI List Dl", string.Empty);
				foreach(uint element in ie.TfciListDl)
				{
					arrayItemHeadingFormat = string.Format("[TfciListDl] 0x{0:X}", element);
					formatData.BeginArrayItem(arrayItemHeadingFormat);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrTfcsDl ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTransportChannelDescrTfcsDl ie)
		{
			return "[TransportChannelDescrTfcsDl]";
		}
	}
}
