using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSync_UL_Codes_Bitmap
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSync_UL_Codes_Bitmap ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Sync-UL-Codes-Bitmap-code7", ie.Sync_UL_Codes_Bitmap_code7);
			formatData.AddField("Sync-UL-Codes-Bitmap-code6", ie.Sync_UL_Codes_Bitmap_code6);
			formatData.AddField("Sync-UL-Codes-Bitmap-code5", ie.Sync_UL_Codes_Bitmap_code5);
			formatData.AddField("Sync-UL-Codes-Bitmap-code4", ie.Sync_UL_Codes_Bitmap_code4);
			formatData.AddField("Sync-UL-Codes-Bitmap-code3", ie.Sync_UL_Codes_Bitmap_code3);
			formatData.AddField("Sync-UL-Codes-Bitmap-code2", ie.Sync_UL_Codes_Bitmap_code2);
			formatData.AddField("Sync-UL-Codes-Bitmap-code1", ie.Sync_UL_Codes_Bitmap_code1);
			formatData.AddField("Sync-UL-Codes-Bitmap-code0", ie.Sync_UL_Codes_Bitmap_code0);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSync_UL_Codes_Bitmap ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSync_UL_Codes_Bitmap ie)
		{
			return "Sync_UL_Codes_Bitmap";
		}
	}
}
