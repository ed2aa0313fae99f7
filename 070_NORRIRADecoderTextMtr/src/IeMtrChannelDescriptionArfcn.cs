namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrChannelDescriptionArfcn
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrChannelDescriptionArfcn ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("Arfcn", ie.Arfcn);
        }


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrChannelDescriptionArfcn ie)
		{
			System.String value = System.String.Empty;
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrChannelDescriptionArfcn ie)
		{
			return @"Channel Description ARFCN";
		}
	}
}
