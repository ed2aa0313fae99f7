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
	public static class IeEventResults_v770ext
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeEventResults_v770ext ie, FormatData formatData, TextDecoderContext context )
		{
			string strChoice = string.Empty;
			if ( ie._choice_2 == ((int)ASN1Narrow.EventResults_v770ext_PDU._choice_2.ueMPositioningMeasurementEventResults ) )
			{
				strChoice = "ue-positioning-MeasurementEventResults";
			}
			else {
				strChoice = "ERROR Unknown choice";
			}
			formatData.AddField( "EventResults-v770ext", strChoice );
			if ( ie.Optionalue_positioning_MeasurementEventResults != null ) {
				formatData.BeginIE( "ue-positioning-MeasurementEventResults", IeUE_Positioning_MeasurementEventResults_v770ext.GetValueText( ie.Optionalue_positioning_MeasurementEventResults ) );
				IeUE_Positioning_MeasurementEventResults_v770ext.FormatIE( ie.Optionalue_positioning_MeasurementEventResults, formatData, context );
				formatData.EndIE();
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeEventResults_v770ext ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeEventResults_v770ext ie )
		{
			return "EventResults_v770ext";
		}
	}
}

#pragma warning restore 1591
