using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using V = NORRIRA.Decoder.Messages.BraneNia;
using T = NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEmmState
	{
		public static void FormatIE(this V.IeEmmState ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Length", ie.Length);
			formatData.AddField("EMM State", string.Format("{0} ({1})", ie.State, T.EmmStateTable.Lookup(ie.State)));
		}

		public static string GetValueText(this V.IeEmmState ie)
		{
			return string.Empty;
		}

		public static string GetName(this V.IeEmmState ie)
		{
			return "EMM State";
		}
	}
}
