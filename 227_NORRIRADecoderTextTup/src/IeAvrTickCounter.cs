using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAvrTickCounter
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeAvrTickCounter ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* T1                 *******
			// **********************************
			formatData.AddField("t1", (object)ie.T1);
			// **********************************
			// ******* 26ms                 *******
			// **********************************
			formatData.AddField("delay26ms", (object)ie.I26);
			// **********************************
			// ******* 51ms                 *******
			// **********************************
			formatData.AddField("delay51ms", (object)ie.I51);
			// **********************************
			// ******* T2                 *******
			// **********************************
			formatData.AddField("t2", (object)ie.T2);
			// **********************************
			// ******* T3                 *******
			// **********************************
			formatData.AddField("t3", (object)ie.T3);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeAvrTickCounter ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeAvrTickCounter ie)
		{
			return "AvrTickCounter";
		}
	} //< AvrTickCounter
} //< Namespace
