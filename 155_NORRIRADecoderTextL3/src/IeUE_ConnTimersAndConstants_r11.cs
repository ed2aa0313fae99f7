using System.Net.NetworkInformation;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3.Tables;

#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IeUE_ConnTimersAndConstants_r11
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_r11 ie, FormatData formatData, TextDecoderContext context )
		{
				if ( ie.Optionalt_301 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_301Table.Lookup( ie.Optionalt_301.Value ) );
				formatData.AddField("t-301", strTmp );
				}
			if ( ie.Optionaln_301 != null ) {
				formatData.BeginIE( "n-301", IeN_301.GetValueText( ie.Optionaln_301 ) );
				IeN_301.FormatIE( ie.Optionaln_301, formatData, context );
				formatData.EndIE();
			}
				if ( ie.Optionalt_302 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_302Table.Lookup( ie.Optionalt_302.Value ) );
				formatData.AddField("t-302", strTmp );
				}
			if ( ie.Optionaln_302 != null ) {
				formatData.BeginIE( "n-302", IeN_302.GetValueText( ie.Optionaln_302 ) );
				IeN_302.FormatIE( ie.Optionaln_302, formatData, context );
				formatData.EndIE();
			}
				if ( ie.Optionalt_304 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_304Table.Lookup( ie.Optionalt_304.Value ) );
				formatData.AddField("t-304", strTmp );
				}
			if ( ie.Optionaln_304 != null ) {
				formatData.BeginIE( "n-304", IeN_304.GetValueText( ie.Optionaln_304 ) );
				IeN_304.FormatIE( ie.Optionaln_304, formatData, context );
				formatData.EndIE();
			}
				if ( ie.Optionalt_305 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_305Table.Lookup( ie.Optionalt_305.Value ) );
				formatData.AddField("t-305", strTmp );
				}
				if ( ie.Optionalt_307 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_307Table.Lookup( ie.Optionalt_307.Value ) );
				formatData.AddField("t-307", strTmp );
				}
				if ( ie.Optionalt_308 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_308Table.Lookup( ie.Optionalt_308.Value ) );
				formatData.AddField("t-308", strTmp );
				}
			if ( ie.Optionalt_309 != null ) {
				formatData.BeginIE( "t-309", IeT_309.GetValueText( ie.Optionalt_309 ) );
				IeT_309.FormatIE( ie.Optionalt_309, formatData, context );
				formatData.EndIE();
			}
				if ( ie.Optionalt_310 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_310Table.Lookup( ie.Optionalt_310.Value ) );
				formatData.AddField("t-310", strTmp );
				}
			if ( ie.Optionaln_310 != null ) {
				formatData.BeginIE( "n-310", IeN_310.GetValueText( ie.Optionaln_310 ) );
				IeN_310.FormatIE( ie.Optionaln_310, formatData, context );
				formatData.EndIE();
			}
				if ( ie.Optionalt_311 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_311Table.Lookup( ie.Optionalt_311.Value ) );
				formatData.AddField("t-311", strTmp );
				}
			if ( ie.Optionalt_312 != null ) {
				formatData.BeginIE( "t-312", IeT_312.GetValueText( ie.Optionalt_312 ) );
				IeT_312.FormatIE( ie.Optionalt_312, formatData, context );
				formatData.EndIE();
			}
				if ( ie.Optionaln_312 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", N_312_r5Table.Lookup( ie.Optionaln_312.Value ) );
				formatData.AddField("n-312", strTmp );
				}
			if ( ie.Optionalt_313 != null ) {
				formatData.BeginIE( "t-313", IeT_313.GetValueText( ie.Optionalt_313 ) );
				IeT_313.FormatIE( ie.Optionalt_313, formatData, context );
				formatData.EndIE();
			}
				if ( ie.Optionaln_313 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", N_313Table.Lookup( ie.Optionaln_313.Value ) );
				formatData.AddField("n-313", strTmp );
				}
				if ( ie.Optionalt_314 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_314Table.Lookup( ie.Optionalt_314.Value ) );
				formatData.AddField("t-314", strTmp );
				}
				if ( ie.Optionalt_315 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_315Table.Lookup( ie.Optionalt_315.Value ) );
				formatData.AddField("t-315", strTmp );
				}
				if ( ie.Optionaln_315 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", N_315_r5Table.Lookup( ie.Optionaln_315.Value ) );
				formatData.AddField("n-315", strTmp );
				}
				if ( ie.Optionalt_316 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_316Table.Lookup( ie.Optionalt_316.Value ) );
				formatData.AddField("t-316", strTmp );
				}
				if ( ie.Optionalt_317 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_317Table.Lookup( ie.Optionalt_317.Value ) );
				formatData.AddField("t-317", strTmp );
				}
				if ( ie.Optionalt_323 != null )
				{
					var strTmp = string.Empty;
									strTmp = string.Format( "{0}", T_323Table.Lookup( ie.Optionalt_323.Value ) );
				formatData.AddField("t-323", strTmp );
				}                
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_r11 ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_r11 ie )
		{
			return "UE_ConnTimersAndConstants_r11";
		}
	}
}

#pragma warning restore 1591
