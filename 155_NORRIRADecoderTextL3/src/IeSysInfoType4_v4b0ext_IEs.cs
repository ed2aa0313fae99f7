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
	public static class IeSysInfoType4_v4b0ext_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeSysInfoType4_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context )
		{
			if ( ie.Optionalmapping_LCR != null ) {
				formatData.BeginIE( "mapping-LCR", IeMapping_LCR_r4.GetValueText( ie.Optionalmapping_LCR ) );
				IeMapping_LCR_r4.FormatIE( ie.Optionalmapping_LCR, formatData, context );
				formatData.EndIE();
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType4_v4b0ext_IEs ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType4_v4b0ext_IEs ie )
		{
			return "SysInfoType4_v4b0ext_IEs";
		}
	}
}

#pragma warning restore 1591
