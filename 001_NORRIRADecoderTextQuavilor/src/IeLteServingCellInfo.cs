using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using Tm = NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLteServingCellInfo
	{
		public static void FormatIE(this Tm.IeLteServingCellInfo ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("document/section/content/main/field/arFcn", ie.Earfcn);
            formatData.AddField("document/section/content/main/field/cnId", ie.CellId);

            formatData.AddField("document/section/content/main/field/rssi", string.Format("{0}", ie.Rssi));
            formatData.AddField("document/section/content/main/field/cinr", string.Format("{0}", ie.Cinr));
            formatData.AddField("document/section/content/main/field/rsrp", string.Format("{0}", ie.Rsrp));
            formatData.AddField("document/section/content/main/field/rsrq", string.Format("{0}", ie.Rsrq));
		}

		public static string GetValueText( this Tm.IeLteServingCellInfo ie )
		{
			return string.Empty;
		}

		public static string GetName( this Tm.IeLteServingCellInfo ie )
		{
			return "Servingcell Info";
		}
	}
}
