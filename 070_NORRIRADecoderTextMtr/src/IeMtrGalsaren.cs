namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrGalsaren
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrGalsaren ie, FormatData formatData, TextDecoderContext context)
		{
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrGalsaren ie)
		{
			System.String value = System.String.Empty;
			value = String.Format(@"{0}{1}{2}", ie.GalsarenDigit1, ie.GalsarenDigit2, ie.GalsarenDigit3);
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrGalsaren ie)
		{
			return @"Mobile Country Code (GALSAREN)";
		}
	}
}
