namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.Nokia.Tables;
	using System;
	using System.CodeDom.Compiler;
	using System.Linq;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeCellData
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeCellData ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("Open_loop_TX_diversity_status", String.Format("{0} ({1})", ie.Open_loop_TX_diversity_status, Open_loop_TX_diversity_statusTable.Lookup(ie.Open_loop_TX_diversity_status)));
				formatData.AddField("Cell_set", String.Format("{0} ({1})", ie.Cell_set, Cell_setTable.Lookup(ie.Cell_set)));
				formatData.AddField("Primary_scrambling_code_of_measured_cell", ie.Primary_scrambling_code_of_measured_cell);
				formatData.BeginIE("ECNO", Ieq8EncodingS16bit.GetValueText(ie.ECNO));
				Ieq8EncodingS16bit.FormatIE(ie.ECNO, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("RSCP", Ieq8EncodingS16bit.GetValueText(ie.RSCP));
				Ieq8EncodingS16bit.FormatIE(ie.RSCP, formatData, context);
				formatData.EndIE();
				string csLocalString_name_0 = String.Empty;
				if ( ie.Pathloss != 65535 )
				{ 
					csLocalString_name_0 = string.Format("Value: {0} dB", ie.Pathloss / 256.000000 ); 
				}
				else
				{
					csLocalString_name_0 = "Value is unknown.";
				}
				formatData.AddField("Pathloss", csLocalString_name_0);
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeCellData ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeCellData ie)
			{
				return "IeNokiaIntraFreqMeasBlk";
			}
		}
}
