namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
	
	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL2_RlcSufi
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeL2_RlcSufi ie, FormatData formatData, TextDecoderContext context )
        {
            string elementText = String.Empty;
            if (ie.SufiArray != null)
            {
                formatData.BeginArray("SUFI Array", String.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeL2_RlcSufiItem anElement in ie.SufiArray)
                {
                    formatData.BeginArrayItem(elementText);
                    IeL2_RlcSufiItem.FormatIE(anElement, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeL2_RlcSufi ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeL2_RlcSufi ie )
        {
            return "SUFI";
        }
    }
}
