using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using L3Types = NORRIRA.Decoder.Messages.L3;
using L3EpsTypes = NORRIRA.Decoder.Messages.L3Eps;
using SharedUtilityTypes = NORRIRA.Decoder.Messages.SharedUtility;
using BraneNiaTypes = NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCCUasMessageState
	{
		public static void FormatIE(this BraneNiaTypes.IeCCUasMessageState ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("State", string.Format("{0}({1})", ie.state, CCUasMessageStateTypeTable.Lookup(ie.state)));
		}

		public static string GetValueText(this BraneNiaTypes.IeCCUasMessageState ie)
		{
			return string.Empty;
		}

		public static string GetName(this BraneNiaTypes.IeCCUasMessageState ie)
		{
			return "UAS Message State";
		}
	}
}
