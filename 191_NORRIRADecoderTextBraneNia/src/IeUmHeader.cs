using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUmHeader
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeUmHeader ie, FormatData formatData, TextDecoderContext context)
		{
		   if (ie.OptionalCONTAINSCORRECTDATA != null)
			{
				formatData.AddField("RB Id", ie.OptionalCONTAINSCORRECTDATA.RbId);
				if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA != null)
				{
					string arrayItemHeadingFormat = string.Empty;
					if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header != null)
					{
						formatData.BeginArray("Header Elements", string.Empty);
						foreach(NORRIRA.Decoder.Messages.BraneNia.IeUmHeader.TagCONTAINSCORRECTDATA.TagCONTAINSDATA.HeaderElement element in ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header)
						{
							formatData.BeginArrayItem(arrayItemHeadingFormat);
							formatData.AddField("Sequence Number", element.SequenceNumber);
							string bits = string.Empty;
							if (0 == element.E)
							{
								bits = "0 (End of PDU not in this PDU)";
							}
							else
							{
								bits = "1 (End of PDU is in this PDU)";
							}
							formatData.AddField("E", bits);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeUmHeader ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeUmHeader ie)
		{
			return "[UMHeader]";
		}
	}
}
