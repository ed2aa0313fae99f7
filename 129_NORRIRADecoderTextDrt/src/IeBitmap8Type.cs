using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBitmap8Type
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeBitmap8Type ie, FormatData formatData, TextDecoderContext context)
        {
				formatData.AddField("Bitmap8", string.Format("0x{0:X2}", ie.Bitmap8));
		}

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeBitmap8Type ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeBitmap8Type ie)
        {
            return "Bitmap8 Type";	
        }
    }
}
