namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighborCellBcchBsic
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeNeighborCellBcchBsic ie, FormatData formatData, TextDecoderContext context)
		{

            formatData.AddField("Bcch_low", ie.BcchLow);

            formatData.AddField("Ncc", ie.Ncc);

            formatData.AddField("Bcc", ie.Bcc);

            formatData.AddField("Bcch_high", ie.BcchHigh);
        }


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeNeighborCellBcchBsic ie)
		{
			System.String value = System.String.Empty;
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeNeighborCellBcchBsic ie)
		{
			return @"NeighborCellBcchBsic";
		}
	}
}
