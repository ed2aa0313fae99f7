using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;


namespace NORRIRA.Decoder.Text.HiSilicon
{

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTdsMacRadioBearerInforStru
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsMacRadioBearerInforStru ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField( "RbNum" , ie.RbNum  );
			string resv =  string.Empty;
			if (ie.Resv != null)
			{
				formatData.BeginArray( "Resv" , string.Empty );

				foreach (byte resvItem in ie.Resv)
				{
					resv = string.Format("{0:d}",resvItem );
					formatData.BeginArrayItem(resv);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			string tdsMacRadioBearerInformationStru =  string.Empty;
			if (ie.TdsMacRadioBearerInformationStru != null)
			{
				formatData.BeginArray( "TdsMacRadioBearerInformationStru" , string.Empty );

				foreach (NORRIRA.Decoder.Messages.HiSilicon.IeTdsMacRadioBearerInformationStru tdsMacRadioBearerInformationStruItem in ie.TdsMacRadioBearerInformationStru)
				{
					formatData.BeginArrayItem(tdsMacRadioBearerInformationStru);
					formatData.BeginIE(IeTdsMacRadioBearerInformationStru.GetName(tdsMacRadioBearerInformationStruItem), IeTdsMacRadioBearerInformationStru.GetValueText(tdsMacRadioBearerInformationStruItem));
					tdsMacRadioBearerInformationStruItem.FormatIE(formatData, context);
					formatData.EndIE();

					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsMacRadioBearerInforStru ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTdsMacRadioBearerInforStru ie)
		{
			return "NORRIRA_MO_TDS_MAC_RB_INFOR_STRU";
		}
	} // class IeTdsMacRadioBearerInforStru
} // namespace NORRIRA.Decoder.Text.HiSilicon
