using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;


namespace NORRIRA.Decoder.Text.HiSilicon
{

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePdcchDlGrantInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchDlGrantInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField( "Sfn" , ie.Sfn  );
			formatData.AddField( "SubFn" , ie.SubFn  );
			formatData.AddField( "RbNum" , ie.RbNum  );
			formatData.AddField( "RbStart" , ie.RbStart  );
			formatData.AddField( "HarqId" , ie.HarqId  );
			string dciFormat =  string.Empty;
			dciFormat = string.Format("{0} ({0:d})", DciFormatTable.Lookup(ie.DciFormat));
			formatData.AddField("DciFormat", dciFormat);
			formatData.AddField( "CW0Mcs" , ie.CW0Mcs  );
			formatData.AddField( "CW1Mcs" , ie.CW1Mcs  );
			formatData.AddField( "DlCW0ModSched" , ie.DlCW0ModSched  );
			formatData.AddField( "DlCW1ModSched" , ie.DlCW1ModSched  );
			formatData.AddField( "CW0RvIndex" , ie.CW0RvIndex  );
			formatData.AddField( "CW1RvIndex" , ie.CW1RvIndex  );
			formatData.AddField( "CW0TbSize" , ie.CW0TbSize  );
			formatData.AddField( "CW1TbSize" , ie.CW1TbSize  );
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchDlGrantInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchDlGrantInformation ie)
		{
			return "NORRIRA_MO_PDCCH_DL_GRANT_INFO_STRU";
		}
	} // class IePdcchDlGrantInformation
} // namespace NORRIRA.Decoder.Text.HiSilicon
