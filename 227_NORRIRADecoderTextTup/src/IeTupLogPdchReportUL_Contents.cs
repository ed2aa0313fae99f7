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
	public static class IeTupLogPdchReportUL_Contents
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupLogPdchReportUL_Contents ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* pdchBlocks                 *******
			// **********************************
			string arrayIndexStr = string.Empty;
			if(ie.PdchBlocks != null)
			{
				formatData.BeginArray("pdchBlocksUL", string.Empty);
				foreach(NORRIRA.Decoder.Messages.Tup.IePdchBlockUl el in ie.PdchBlocks)
				{
					arrayIndexStr = string.Format("BlockIndicator:{0:0}", PdchBlockIndicationULTable.Lookup(el.indication));
					formatData.BeginArrayItem(arrayIndexStr);
					IePdchBlockUl.FormatIE(el, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupLogPdchReportUL_Contents ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupLogPdchReportUL_Contents ie)
		{
			return "TupLogPdchReportUL_Contents";
		}
	} //< TupLogPdchReportUL_Contents
} //< Namespace
