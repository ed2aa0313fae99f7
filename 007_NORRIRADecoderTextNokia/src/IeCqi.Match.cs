namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeCqi
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeCqi ie, FormatData formatData, TextDecoderContext context)
			{
				string csLocalString_name_0 = String.Empty;
				if ( ie.CQI == 31 )
				{ 
					csLocalString_name_0 = string.Format("Reserved {0} for HS-PDSCH code set signalling", ie.CQI ); 
				}
				else
				{
					csLocalString_name_0 = string.Format("{0}", ie.CQI ); 
				}
				formatData.AddField("Value", csLocalString_name_0);
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeCqi ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeCqi ie)
			{
				return "IeNokiaHsCqi";
			}
		}
}
