using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHeaderCompressionInfoList_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfoList_r4 ie, FormatData formatData, TextDecoderContext context)
		{
			string _seqString = String.Empty;

                	if(ie._sequence_1 != null)
                	{
                	formatData.BeginArray("HeaderCompressionInfoList-r4", _seqString);
                            	foreach(NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfo_r4 _seqItem in ie._sequence_1)
                            	{
                                	formatData.BeginArrayItem(_seqString);
					IeHeaderCompressionInfo_r4.FormatIE(_seqItem, formatData, context);
					formatData.EndArrayItem();
                            	}
                           	 formatData.EndArray();
                	}

            	}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfoList_r4 ie)
		{
			string result = String.Empty;
			return result;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHeaderCompressionInfoList_r4 ie)
		{
			return "HeaderCompressionInfoList_r4";
		}
	}
}
