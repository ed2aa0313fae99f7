namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeArfcnLittleEndianBeforeVersion34
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeArfcnLittleEndianBeforeVersion34 ie, FormatData formatData, TextDecoderContext context)
			{
				
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeArfcnLittleEndianBeforeVersion34 ie)
			{
				string ret = String.Empty;
				if ( ie.ARFCN > 1023 )
				{
					ret = string.Format("EARFCN: {0}", ie.ARFCN);
				}
				else
				{
					ret = string.Format("Value: {0}", ie.ARFCN);
				}
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeArfcnLittleEndianBeforeVersion34 ie)
			{
				return "IeNokiaScanner_IeGsmArfcn";
			}
		}
}
