namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;

    using NORRIRA.Decoder.Text.Mtr.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRankingValue
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeRankingValue ie, FormatData formatData, TextDecoderContext context)
		{
            string value = string.Empty;
            if (ie.NegativeValue == 1)
            {
                value = string.Format("Ranking value: {0}   (Smallest allowed value that means that the value should be negative)", ie.Value);
            }
            else
            {
                value = string.Format("Ranking value: {0}", ie.Value);
            }

            formatData.AddField("Ranking value", value);
            formatData.AddField("Type", string.Format(@"{0} ({1})", ie.RankingType, MtrRankingTypeTable.Lookup(ie.RankingType))); 
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeRankingValue ie)
		{
			System.String value = System.String.Empty;
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeRankingValue ie)
		{
			return @"Ranking Value";
		}
	}
}
