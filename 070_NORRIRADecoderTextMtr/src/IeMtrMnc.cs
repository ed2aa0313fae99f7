namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrMnc
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrMnc ie, FormatData formatData, TextDecoderContext context)
		{
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrMnc ie)
		{
			System.String value = System.String.Empty;

            if (ie.MncDigit3 == 0x0f)
            {
                value = String.Format(@"{0}{1}", ie.MncDigit1, ie.MncDigit2);
            }
            else
            {
                value = String.Format(@"{0}{1}{2}", ie.MncDigit1, ie.MncDigit2, ie.MncDigit3);
            }
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrMnc ie)
		{
			return @"Mobile Network Code (MNC)";
		}
	}
}
