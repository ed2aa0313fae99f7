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
	public static class IeNAVclockModel
	{
		public static void FormatIE( this Dm.IeNAVclockModel ie, FormatData formatData, TextDecoderContext context )
		{
			System.Text.StringBuilder _navToc_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navToc != null ){
				foreach ( byte item in ie._BitStringArray_navToc){
					_navToc_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navToc_bits_ = _navToc_sb_.ToString();
			string _navToc_item_ = string.Empty;
			if ( ie._BitStringArray_navToc != null ){
				formatData.BeginArray("navToc",_navToc_bits_);
				foreach ( byte item in ie._BitStringArray_navToc)
				{
					_navToc_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navToc_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navaf2_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navaf2 != null ){
				foreach ( byte item in ie._BitStringArray_navaf2){
					_navaf2_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navaf2_bits_ = _navaf2_sb_.ToString();
			string _navaf2_item_ = string.Empty;
			if ( ie._BitStringArray_navaf2 != null ){
				formatData.BeginArray("navaf2",_navaf2_bits_);
				foreach ( byte item in ie._BitStringArray_navaf2)
				{
					_navaf2_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navaf2_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navaf1_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navaf1 != null ){
				foreach ( byte item in ie._BitStringArray_navaf1){
					_navaf1_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navaf1_bits_ = _navaf1_sb_.ToString();
			string _navaf1_item_ = string.Empty;
			if ( ie._BitStringArray_navaf1 != null ){
				formatData.BeginArray("navaf1",_navaf1_bits_);
				foreach ( byte item in ie._BitStringArray_navaf1)
				{
					_navaf1_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navaf1_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navaf0_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navaf0 != null ){
				foreach ( byte item in ie._BitStringArray_navaf0){
					_navaf0_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navaf0_bits_ = _navaf0_sb_.ToString();
			string _navaf0_item_ = string.Empty;
			if ( ie._BitStringArray_navaf0 != null ){
				formatData.BeginArray("navaf0",_navaf0_bits_);
				foreach ( byte item in ie._BitStringArray_navaf0)
				{
					_navaf0_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navaf0_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navTgd_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navTgd != null ){
				foreach ( byte item in ie._BitStringArray_navTgd){
					_navTgd_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navTgd_bits_ = _navTgd_sb_.ToString();
			string _navTgd_item_ = string.Empty;
			if ( ie._BitStringArray_navTgd != null ){
				formatData.BeginArray("navTgd",_navTgd_bits_);
				foreach ( byte item in ie._BitStringArray_navTgd)
				{
					_navTgd_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navTgd_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText(this Dm.IeNAVclockModel ie)
		{
			return string.Empty;
		}
		public static string GetName(this Dm.IeNAVclockModel ie)
		{
			return "NAVclockModel";
		}
	}
}
