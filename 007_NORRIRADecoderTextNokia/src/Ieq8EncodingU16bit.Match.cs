namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class Ieq8EncodingU16bit
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.Ieq8EncodingU16bit ie, FormatData formatData, TextDecoderContext context)
			{
				
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.Ieq8EncodingU16bit ie)
			{
				
				string ret = String.Empty;
				ret = string.Format("Value: {0} dB",  ie.q8  / 256.000000 );
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.Ieq8EncodingU16bit ie)
			{
				return "Ieq8EncodingU16bit";
			}
		}
}
