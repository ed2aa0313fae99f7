namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
	
	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeslotNumber
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeTimeslotNumber ie, FormatData formatData, TextDecoderContext context )
        {
        }
        // GetValueText
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeTimeslotNumber ie )
        {
            string valueText = String.Empty;
            valueText = String.Format("{0}", ie.TimeslotNumber);
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeTimeslotNumber ie )
        {
            return "TimeslotNumber";
        }
    }
}
