using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSeqOfAcquisElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSeqOfAcquisElement ie, FormatData formatData, TextDecoderContext context)
		{
			string itemLabel = string.Empty;
			if (ie._tmp != null)
			{
				formatData.BeginArray("SeqOfAcquisElement", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeAcquisElement sequenceItem in ie._tmp)
				{
					formatData.BeginArrayItem(itemLabel);
					IeAcquisElement.FormatIE(sequenceItem, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSeqOfAcquisElement ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSeqOfAcquisElement ie)
		{
			return "SeqOfAcquisElement";
		}
	}
}
