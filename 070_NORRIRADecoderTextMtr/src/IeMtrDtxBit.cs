namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrDtxBit
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrDtxBit ie, FormatData formatData, TextDecoderContext context)
		{
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrDtxBit ie)
		{
			System.String value = System.String.Empty;

            if (ie.Dtx == 0)
            {
                value = "OFF";
            }
            else
            {
                value = "ON";
            }
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrDtxBit ie)
		{
			return @"Dtx Bit";
		}
	}
}
