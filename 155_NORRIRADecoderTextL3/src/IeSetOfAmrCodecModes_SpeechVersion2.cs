using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using ValueOnlyBitmaskTables = NORRIRA.Decoder.Text.L3.BitMaskTables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeSetOfAmrCodecModes_SpeechVersion2
	{		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSetOfAmrCodecModes_SpeechVersion2 ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.AmrCodecModes == default(byte)) {			
				formatData.BeginBitmaskTable(ie.AmrCodecModes, "Set of AMR Codec Modes", ValueOnlyBitmaskTables.SetOfAmrCodecModes_SpeechVersion2BitMaskTable.Lookup(default(int), ie.AmrCodecModes));
				formatData.EndBitmaskTable();

			}
			else {
				formatData.BeginBitmaskTable(ie.AmrCodecModes, "Set of AMR Codec Modes", string.Empty);
				for( var i = 7; i >= 0; i--)
				{
					formatData.AddComment(ValueOnlyBitmaskTables.SetOfAmrCodecModes_SpeechVersion2BitMaskTable.Lookup(i, ie.AmrCodecModes));
				}
				
				formatData.EndBitmaskTable();
			}

		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSetOfAmrCodecModes_SpeechVersion2 ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSetOfAmrCodecModes_SpeechVersion2 ie)
		{
			return "SetOfAmrCodecModes_SpeechVersion2";
		}
	}
}
