/*
 * Formats a sequence-error element as five fields: the previous and current record values, the
 * count of slave error indications, the slave/master value and the last error indication.
 */
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Internal
{
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSeqErrorData
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Internal.IeSeqErrorData ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("previousRec", ie.previousRec);
			formatData.AddField("currentRec", ie.currentRec);
			formatData.AddField("noOfSlaveErrInd", ie.noOfSlaveErrInd);
			formatData.AddField("slaveMaster", ie.slaveMaster);
			// Only the last error indication is decoded through a table, so 3 prints as 0x03
			// followed by the table text in parentheses.
			formatData.AddField("lastErrIndValue", string.Format("0x{0:X2}({1})", ie.lastErrIndValue, NORRIRA.Decoder.Text.Internal.Tables.lastErrIndValueTableTable.Lookup(ie.lastErrIndValue)));
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Internal.IeSeqErrorData ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this global::NORRIRA.Decoder.Messages.Internal.IeSeqErrorData ie)
		{
			return "ie_SeqErrorData";
		}
	}
}
