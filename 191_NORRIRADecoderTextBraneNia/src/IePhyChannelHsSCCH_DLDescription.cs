using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhyChannelHsSCCH_DLDescription
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsSCCH_DLDescription ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Scrambling Code", ie.ScramblingCode);
			formatData.AddField("HRNTI", ie.HRNTI);
		    string arrayItemHeadingFormat = string.Empty;
		    if (ie.OptionalChannelisationCodes != null)
		    {
		    	formatData.BeginArray("Channelisation Codes", string.Empty);
		    	foreach(byte element in ie.OptionalChannelisationCodes)
		    	{
		    		arrayItemHeadingFormat = string.Format("[High-Speed Shared Control CoDes] 0x{0:x2}", element);
		    		formatData.BeginArrayItem(arrayItemHeadingFormat);
		    		formatData.EndArrayItem();
		    	}
		    	formatData.EndArray();
		    }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsSCCH_DLDescription ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsSCCH_DLDescription ie)
		{
			return "[PhyChannelHsSCCH_DLDescription]";
		}
	}
}
