namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrSpeechQualityIndex
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrSpeechQualityIndex ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField("SQIValue", ie.SqiValue);
            formatData.AddField("Valid", string.Format("{0}", NORRIRA.Decoder.Text.Mtr.Tables.MtrValidityStringTable.Lookup(ie.Valid)));            
        }


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrSpeechQualityIndex ie)
		{
			System.String value = System.String.Empty;
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrSpeechQualityIndex ie)
		{
            return @"MTR speech quality index";
		}
	}
}
