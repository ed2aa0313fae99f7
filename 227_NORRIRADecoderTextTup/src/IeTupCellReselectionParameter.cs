using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupCellReselectionParameter
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupCellReselectionParameter ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* value                 *******
			// **********************************
			string sValue = string.Empty;
			if(ie.value == -128)
			{
				sValue = "N/A";
			}
			else
			{
				sValue = string.Format("{0}", ie.value);
			}
			formatData.AddField("C2Offset", sValue);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupCellReselectionParameter ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupCellReselectionParameter ie)
		{
			return "TupCellReselectionParameter";
		}
	} //< TupCellReselectionParameter
} //< Namespace
