using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;


namespace NORRIRA.Decoder.Text.HiSilicon
{

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTdsCellSelInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsCellSelInformation ie, FormatData formatData, TextDecoderContext context)
		{
			string cellBarred =  string.Empty;
			cellBarred = string.Format("{0} ({0:d})", CellBarredTable.Lookup(ie.CellBarred));
			formatData.AddField("CellBarred", cellBarred);
			string intraFreqResel =  string.Empty;
			intraFreqResel = string.Format("{0} ({0:d})", IntraFreqReselTable.Lookup(ie.IntraFreqResel));
			formatData.AddField("IntraFreqResel", intraFreqResel);
			formatData.AddField( "sIntraSearch" , ie.sIntraSearch  );
			formatData.AddField( "sInterSearch" , ie.sInterSearch  );
			formatData.AddField( "SofSearchHCS" , ie.SofSearchHCS  );
			formatData.AddField( "SofIratSearch" , ie.SofIratSearch  );
			formatData.AddField( "TReselection" , ie.TReselection  );
			formatData.AddField( "QRxLevMin" , ie.QRxLevMin  );
			formatData.AddField( "MaxAllowUlPower" , ie.MaxAllowUlPower  );
			formatData.AddField( "Qhysts" , ie.Qhysts  );

			return;
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsCellSelInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsCellSelInformation ie)
		{
			return "NORRIRA_MO_TDS_CELL_SEL_INFO_STRU";
		}
	} // class IeTdsCellSelInformation
} // namespace NORRIRA.Decoder.Text.HiSilicon
