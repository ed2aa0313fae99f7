namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeNokiaV3_Bsic
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeNokiaV3_Bsic ie, FormatData formatData, TextDecoderContext context)
			{
				
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeNokiaV3_Bsic ie)
			{
				string ret = String.Empty;
				
				if ( ie.BSIC <= 63 )
				{
					ret = string.Format("Value: {0} (NCC:{1}, NCC=BCC:{2})",  ie.BSIC  , ie.BSIC  / 8 , ie.BSIC  & 7 );
				}				else
				{
					ret = "Value is unknown.";
				}
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeNokiaV3_Bsic ie)
			{
				return "IeNokiaScannNbcc";
			}
		}
}
