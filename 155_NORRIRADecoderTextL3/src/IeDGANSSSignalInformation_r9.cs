using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using Dm = NORRIRA.Decoder.Messages.L3;
using ES = NORRIRA.Decoder.Text.L3;
using T3 = NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDGANSSSignalInformation_r9
	{
		public static void FormatIE( this Dm.IeDGANSSSignalInformation_r9 ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.AddField("satId", ie.satId);
			System.Text.StringBuilder _iode_dganss_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_iode_dganss != null ){
				foreach ( byte item in ie._BitStringArray_iode_dganss){
					_iode_dganss_sb_.Append(string.Format("{0}", item));
				}
			}
			string _iode_dganss_bits_ = _iode_dganss_sb_.ToString();
			string _iode_dganss_item_ = string.Empty;
			if ( ie._BitStringArray_iode_dganss != null ){
				formatData.BeginArray("iode-dganss",_iode_dganss_bits_);
				foreach ( byte item in ie._BitStringArray_iode_dganss)
				{
					_iode_dganss_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_iode_dganss_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			string _udre = string.Empty;
			_udre = string.Format("{0}", T3.UDRETable.Lookup(ie.udre));
			formatData.AddField("udre", _udre);
			formatData.AddField("ganss-prc", ie.ganss_prc);
			formatData.AddField("ganss-rrc", ie.ganss_rrc);
			{
				string _OptionaludreGrowthRate = string.Empty;
				if ( ie.OptionaludreGrowthRate != null )
				{
					_OptionaludreGrowthRate = string.Format("{0}", T3.UDREGrowthRateTable.Lookup(ie.OptionaludreGrowthRate.Value));
					formatData.AddField("udreGrowthRate", _OptionaludreGrowthRate);
				}
			}
			{
				string _OptionaludreValidityTime = string.Empty;
				if ( ie.OptionaludreValidityTime != null )
				{
					_OptionaludreValidityTime = string.Format("{0}", T3.UDREValidityTimeTable.Lookup(ie.OptionaludreValidityTime.Value));
					formatData.AddField("udreValidityTime", _OptionaludreValidityTime);
				}
			}
		}
		public static string GetValueText(this Dm.IeDGANSSSignalInformation_r9 ie)
		{
			return string.Empty;
		}
		public static string GetName(this Dm.IeDGANSSSignalInformation_r9 ie)
		{
			return "DGANSSSignalInformation_r9";
		}
	}
}
