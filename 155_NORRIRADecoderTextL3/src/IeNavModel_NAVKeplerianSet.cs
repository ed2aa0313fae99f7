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
	public static class IeNavModel_NAVKeplerianSet
	{
		public static void FormatIE( this Dm.IeNavModel_NAVKeplerianSet ie, FormatData formatData, TextDecoderContext context )
		{
			System.Text.StringBuilder _navURA_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navURA != null ){
				foreach ( byte item in ie._BitStringArray_navURA){
					_navURA_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navURA_bits_ = _navURA_sb_.ToString();
			string _navURA_item_ = string.Empty;
			if ( ie._BitStringArray_navURA != null ){
				formatData.BeginArray("navURA",_navURA_bits_);
				foreach ( byte item in ie._BitStringArray_navURA)
				{
					_navURA_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navURA_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navFitFlag_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navFitFlag != null ){
				foreach ( byte item in ie._BitStringArray_navFitFlag){
					_navFitFlag_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navFitFlag_bits_ = _navFitFlag_sb_.ToString();
			string _navFitFlag_item_ = string.Empty;
			if ( ie._BitStringArray_navFitFlag != null ){
				formatData.BeginArray("navFitFlag",_navFitFlag_bits_);
				foreach ( byte item in ie._BitStringArray_navFitFlag)
				{
					_navFitFlag_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navFitFlag_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navToe_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navToe != null ){
				foreach ( byte item in ie._BitStringArray_navToe){
					_navToe_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navToe_bits_ = _navToe_sb_.ToString();
			string _navToe_item_ = string.Empty;
			if ( ie._BitStringArray_navToe != null ){
				formatData.BeginArray("navToe",_navToe_bits_);
				foreach ( byte item in ie._BitStringArray_navToe)
				{
					_navToe_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navToe_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navOmega_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navOmega != null ){
				foreach ( byte item in ie._BitStringArray_navOmega){
					_navOmega_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navOmega_bits_ = _navOmega_sb_.ToString();
			string _navOmega_item_ = string.Empty;
			if ( ie._BitStringArray_navOmega != null ){
				formatData.BeginArray("navOmega",_navOmega_bits_);
				foreach ( byte item in ie._BitStringArray_navOmega)
				{
					_navOmega_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navOmega_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navDeltaN_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navDeltaN != null ){
				foreach ( byte item in ie._BitStringArray_navDeltaN){
					_navDeltaN_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navDeltaN_bits_ = _navDeltaN_sb_.ToString();
			string _navDeltaN_item_ = string.Empty;
			if ( ie._BitStringArray_navDeltaN != null ){
				formatData.BeginArray("navDeltaN",_navDeltaN_bits_);
				foreach ( byte item in ie._BitStringArray_navDeltaN)
				{
					_navDeltaN_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navDeltaN_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navM0_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navM0 != null ){
				foreach ( byte item in ie._BitStringArray_navM0){
					_navM0_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navM0_bits_ = _navM0_sb_.ToString();
			string _navM0_item_ = string.Empty;
			if ( ie._BitStringArray_navM0 != null ){
				formatData.BeginArray("navM0",_navM0_bits_);
				foreach ( byte item in ie._BitStringArray_navM0)
				{
					_navM0_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navM0_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navOmegaADot_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navOmegaADot != null ){
				foreach ( byte item in ie._BitStringArray_navOmegaADot){
					_navOmegaADot_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navOmegaADot_bits_ = _navOmegaADot_sb_.ToString();
			string _navOmegaADot_item_ = string.Empty;
			if ( ie._BitStringArray_navOmegaADot != null ){
				formatData.BeginArray("navOmegaADot",_navOmegaADot_bits_);
				foreach ( byte item in ie._BitStringArray_navOmegaADot)
				{
					_navOmegaADot_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navOmegaADot_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navE_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navE != null ){
				foreach ( byte item in ie._BitStringArray_navE){
					_navE_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navE_bits_ = _navE_sb_.ToString();
			string _navE_item_ = string.Empty;
			if ( ie._BitStringArray_navE != null ){
				formatData.BeginArray("navE",_navE_bits_);
				foreach ( byte item in ie._BitStringArray_navE)
				{
					_navE_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navE_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navIDot_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navIDot != null ){
				foreach ( byte item in ie._BitStringArray_navIDot){
					_navIDot_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navIDot_bits_ = _navIDot_sb_.ToString();
			string _navIDot_item_ = string.Empty;
			if ( ie._BitStringArray_navIDot != null ){
				formatData.BeginArray("navIDot",_navIDot_bits_);
				foreach ( byte item in ie._BitStringArray_navIDot)
				{
					_navIDot_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navIDot_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navAPowerHalf_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navAPowerHalf != null ){
				foreach ( byte item in ie._BitStringArray_navAPowerHalf){
					_navAPowerHalf_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navAPowerHalf_bits_ = _navAPowerHalf_sb_.ToString();
			string _navAPowerHalf_item_ = string.Empty;
			if ( ie._BitStringArray_navAPowerHalf != null ){
				formatData.BeginArray("navAPowerHalf",_navAPowerHalf_bits_);
				foreach ( byte item in ie._BitStringArray_navAPowerHalf)
				{
					_navAPowerHalf_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navAPowerHalf_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navI0_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navI0 != null ){
				foreach ( byte item in ie._BitStringArray_navI0){
					_navI0_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navI0_bits_ = _navI0_sb_.ToString();
			string _navI0_item_ = string.Empty;
			if ( ie._BitStringArray_navI0 != null ){
				formatData.BeginArray("navI0",_navI0_bits_);
				foreach ( byte item in ie._BitStringArray_navI0)
				{
					_navI0_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navI0_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navOmegaA0_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navOmegaA0 != null ){
				foreach ( byte item in ie._BitStringArray_navOmegaA0){
					_navOmegaA0_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navOmegaA0_bits_ = _navOmegaA0_sb_.ToString();
			string _navOmegaA0_item_ = string.Empty;
			if ( ie._BitStringArray_navOmegaA0 != null ){
				formatData.BeginArray("navOmegaA0",_navOmegaA0_bits_);
				foreach ( byte item in ie._BitStringArray_navOmegaA0)
				{
					_navOmegaA0_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navOmegaA0_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navCrs_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navCrs != null ){
				foreach ( byte item in ie._BitStringArray_navCrs){
					_navCrs_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navCrs_bits_ = _navCrs_sb_.ToString();
			string _navCrs_item_ = string.Empty;
			if ( ie._BitStringArray_navCrs != null ){
				formatData.BeginArray("navCrs",_navCrs_bits_);
				foreach ( byte item in ie._BitStringArray_navCrs)
				{
					_navCrs_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navCrs_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navCis_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navCis != null ){
				foreach ( byte item in ie._BitStringArray_navCis){
					_navCis_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navCis_bits_ = _navCis_sb_.ToString();
			string _navCis_item_ = string.Empty;
			if ( ie._BitStringArray_navCis != null ){
				formatData.BeginArray("navCis",_navCis_bits_);
				foreach ( byte item in ie._BitStringArray_navCis)
				{
					_navCis_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navCis_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navCus_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navCus != null ){
				foreach ( byte item in ie._BitStringArray_navCus){
					_navCus_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navCus_bits_ = _navCus_sb_.ToString();
			string _navCus_item_ = string.Empty;
			if ( ie._BitStringArray_navCus != null ){
				formatData.BeginArray("navCus",_navCus_bits_);
				foreach ( byte item in ie._BitStringArray_navCus)
				{
					_navCus_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navCus_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navCrc_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navCrc != null ){
				foreach ( byte item in ie._BitStringArray_navCrc){
					_navCrc_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navCrc_bits_ = _navCrc_sb_.ToString();
			string _navCrc_item_ = string.Empty;
			if ( ie._BitStringArray_navCrc != null ){
				formatData.BeginArray("navCrc",_navCrc_bits_);
				foreach ( byte item in ie._BitStringArray_navCrc)
				{
					_navCrc_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navCrc_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navCic_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navCic != null ){
				foreach ( byte item in ie._BitStringArray_navCic){
					_navCic_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navCic_bits_ = _navCic_sb_.ToString();
			string _navCic_item_ = string.Empty;
			if ( ie._BitStringArray_navCic != null ){
				formatData.BeginArray("navCic",_navCic_bits_);
				foreach ( byte item in ie._BitStringArray_navCic)
				{
					_navCic_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navCic_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			System.Text.StringBuilder _navCuc_sb_ = new System.Text.StringBuilder();
			if ( ie._BitStringArray_navCuc != null ){
				foreach ( byte item in ie._BitStringArray_navCuc){
					_navCuc_sb_.Append(string.Format("{0}", item));
				}
			}
			string _navCuc_bits_ = _navCuc_sb_.ToString();
			string _navCuc_item_ = string.Empty;
			if ( ie._BitStringArray_navCuc != null ){
				formatData.BeginArray("navCuc",_navCuc_bits_);
				foreach ( byte item in ie._BitStringArray_navCuc)
				{
					_navCuc_item_ = string.Format("{0}", item);
					formatData.BeginArrayItem(_navCuc_item_);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText(this Dm.IeNavModel_NAVKeplerianSet ie)
		{
			return string.Empty;
		}
		public static string GetName(this Dm.IeNavModel_NAVKeplerianSet ie)
		{
			return "NavModel_NAVKeplerianSet";
		}
	}
}
