using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Tup.Tables;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupCallControlState
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupCallControlState ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(
				"callControlState",
				string.Format("{0} ({1})", ie.callControlState, TupCallControlStateTable.Lookup(ie.callControlState)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupCallControlState ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupCallControlState ie)
		{
			return "TupCallControlState";
		}
	} //< TupCallControlState
} //< Namespace
