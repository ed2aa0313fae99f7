using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;


namespace NORRIRA.Decoder.Text.HiSilicon
{

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUplinkPowerInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeUplinkPowerInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField( "Sfn" , ie.Sfn  );
			formatData.AddField( "SubFn" , ie.SubFn  );
			string puschTransPwr =  string.Empty;
			if (ie.PuschTransPwr < 32639)
			{
				puschTransPwr = string.Format("{0:d}",ie.PuschTransPwr);
			}
			else
			{
				puschTransPwr ="Invalid";
			}
			formatData.AddField("PuschTransPwr", puschTransPwr);
			string p0 =  string.Empty;
			if (ie.P0 < 32639)
			{
				p0 = string.Format("{0:d}",ie.P0);
			}
			else
			{
				p0 ="Invalid";
			}
			formatData.AddField("P0", p0);
			string pathloss =  string.Empty;
			if (ie.Pathloss < 32639)
			{
				pathloss = string.Format("{0:d}",ie.Pathloss);
			}
			else
			{
				pathloss ="Invalid";
			}
			formatData.AddField("Pathloss", pathloss);
			string alf =  string.Empty;
			if (ie.Alf < 32639)
			{
				alf = string.Format("{0:d}",ie.Alf);
			}
			else
			{
				alf ="Invalid";
			}
			formatData.AddField("Alf", alf);
			string fi =  string.Empty;
			if (ie.Fi < 32639)
			{
				fi = string.Format("{0:d}",ie.Fi);
			}
			else
			{
				fi ="Invalid";
			}
			formatData.AddField("Fi", fi);
			string pucchTransPwr =  string.Empty;
			if (ie.PucchTransPwr < 32639)
			{
				pucchTransPwr = string.Format("{0:d}",ie.PucchTransPwr);
			}
			else
			{
				pucchTransPwr ="Invalid";
			}
			formatData.AddField("PucchTransPwr", pucchTransPwr);
			string giValue =  string.Empty;
			if (ie.GiValue < 32639)
			{
				giValue = string.Format("{0:d}",ie.GiValue);
			}
			else
			{
				giValue ="Invalid";
			}
			formatData.AddField("GiValue", giValue);
			string srsTransPwr =  string.Empty;
			if (ie.SrsTransPwr < 32639)
			{
				srsTransPwr = string.Format("{0:d}",ie.SrsTransPwr);
			}
			else
			{
				srsTransPwr ="Invalid";
			}
			formatData.AddField("SrsTransPwr", srsTransPwr);
			string srsRbNum =  string.Empty;
			if (ie.SrsRbNum < 32639)
			{
				srsRbNum = string.Format("{0:d}",ie.SrsRbNum);
			}
			else
			{
				srsRbNum ="Invalid";
			}
			formatData.AddField("SrsRbNum", srsRbNum);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeUplinkPowerInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeUplinkPowerInformation ie)
		{
			return "NORRIRA_MO_UPLINK_POWER_INFO_STRU";
		}
	} // class IeUplinkPowerInformation
} // namespace NORRIRA.Decoder.Text.HiSilicon
