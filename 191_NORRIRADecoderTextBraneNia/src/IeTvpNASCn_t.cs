using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTvpNASCn_t
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpNASCn_t ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("CnDomainType", string.Format("{0} [{1}]", ie.CNDomainType, CNDomainTypeTypeTable.Lookup(ie.CNDomainType)));
			if (null != ie.OptionalCS)
			{
				NORRIRA.Decoder.Text.L3.IeCsDomainSpecificSystemInformation.FormatIE(ie.OptionalCS.info, formatData, context);
			}
			if (null != ie.OptionalPS)
			{
				NORRIRA.Decoder.Text.L3.IePsDomainSpecificSystemInformation.FormatIE(ie.OptionalPS.info, formatData, context);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpNASCn_t ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpNASCn_t ie)
		{
			return "[TvpNASCn_t]";
		}
	}
}
