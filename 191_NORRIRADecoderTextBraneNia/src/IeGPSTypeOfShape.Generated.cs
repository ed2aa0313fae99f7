using System.CodeDom.Compiler;
using System.Text;
using System.Linq;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGPSTypeOfShape
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeGPSTypeOfShape ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField( "Shape", string.Format("{0} ({1})",ie.Shape, NORRIRA.Decoder.Text.BraneNia.Tables.TvpPosShapeTypeTable.Lookup(ie.Shape)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeGPSTypeOfShape ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeGPSTypeOfShape ie)
		{
			return "GPSTypeOfShape";
		}

	}
}
