using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCodebookSubset
	{
		public static void FormatIE(this Tm.IeCodebookSubset ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("document/section/content/main/field/restrcTion", ie.Restriction);
        }

		public static string GetValueText( this Tm.IeCodebookSubset ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IeCodebookSubset ie )
		{
			return "Codebook Subset Resource";
		}
	}
}
