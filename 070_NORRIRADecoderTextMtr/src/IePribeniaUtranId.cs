namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePribeniaUtranId
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IePribeniaUtranId ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.BeginIE(IeMtrGalsaren.GetName(ie.Galsaren), IeMtrGalsaren.GetValueText(ie.Galsaren));
            IeMtrGalsaren.FormatIE(ie.Galsaren, formatData, context);            
            formatData.EndIE();

            formatData.BeginIE(IeMtrMnc.GetName(ie.Mnc), IeMtrMnc.GetValueText(ie.Mnc));
            IeMtrMnc.FormatIE(ie.Mnc, formatData, context);
            formatData.EndIE();

            formatData.AddField("LAC", ie.Lac);
            formatData.AddField("CellId", ie.CellId);
            if(null != ie.OptionalUtranId)
            {
				formatData.AddField("UTRAN ID", string.Format("{0}", (ie.OptionalUtranId.RncIdHigh << 8 | ie.OptionalUtranId.RncIdLow)));
                formatData.AddField("UTRAN Validity Indicator", ie.OptionalUtranId.UtranValidityIndicator);
            }
        }


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IePribeniaUtranId ie)
		{
			System.String value = System.String.Empty;
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IePribeniaUtranId ie)
		{
			return @"Cell Global Identity - UtranId";
		}
	}
}
