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
	public static class IeConnectionEstablishmentFailureReport_r11
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeConnectionEstablishmentFailureReport_r11 ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.AddField( "timeSinceFailure", ie.timeSinceFailure );
			string strChoice = string.Empty;
			if ( ie._choice_2 == ((int)ASN1Narrow.ConnectionEstablishmentFailureReport_r11_PDU._choice_2.fdd ) )
			{
				strChoice = "fdd";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.ConnectionEstablishmentFailureReport_r11_PDU._choice_2.tdd ) )
			{
				strChoice = "tdd";
			}
			else {
				strChoice = "ERROR Unknown choice";
			}
			formatData.AddField( "modeSpecificInfo", strChoice );
			if ( ie.OptionalfddloggedConnectionEstablishmentFailureInfo != null ) {
				formatData.BeginIE( "loggedConnectionEstablishmentFailureInfo", IeLoggedConnectionEstablishmentFailureInfo_FDD_r11.GetValueText( ie.OptionalfddloggedConnectionEstablishmentFailureInfo ) );
				IeLoggedConnectionEstablishmentFailureInfo_FDD_r11.FormatIE( ie.OptionalfddloggedConnectionEstablishmentFailureInfo, formatData, context );
				formatData.EndIE();
			}
			if ( ie.OptionaltddloggedConnectionEstablishmentFailureInfo != null ) {
				formatData.BeginIE( "loggedConnectionEstablishmentFailureInfo", IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11.GetValueText( ie.OptionaltddloggedConnectionEstablishmentFailureInfo ) );
				IeLoggedConnectionEstablishmentFailureInfo_TDD128_r11.FormatIE( ie.OptionaltddloggedConnectionEstablishmentFailureInfo, formatData, context );
				formatData.EndIE();
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeConnectionEstablishmentFailureReport_r11 ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeConnectionEstablishmentFailureReport_r11 ie )
		{
			return "ConnectionEstablishmentFailureReport_r11";
		}
	}
}

#pragma warning restore 1591
