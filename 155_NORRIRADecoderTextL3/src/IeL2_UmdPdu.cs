namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_UmdPdu
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeL2_UmdPdu ie, FormatData formatData, TextDecoderContext context )
        {
			formatData.AddField("Sequence Number", ie.SequenceNumber);
			formatData.AddField("Extension bit (E)", String.Format("({0}) {1}", ie.E, NORRIRA.Decoder.Text.L3.Tables.RLC_ETable.Lookup(ie.E)));
			
			if (ie.OptionallengthIndicatorArray != null)
			{
				IeL2_RLC_LengthIndicatorArray.FormatIE(ie.OptionallengthIndicatorArray, formatData, context);
			}
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeL2_UmdPdu ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeL2_UmdPdu ie )
        {
            return "L2_UmdPdu";
        }
    }
}
