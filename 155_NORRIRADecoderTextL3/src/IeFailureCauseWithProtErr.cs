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
	public static class IeFailureCauseWithProtErr
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeFailureCauseWithProtErr ie, FormatData formatData, TextDecoderContext context )
		{
			string strChoice = string.Empty;
			if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.configurationUnsupported ) )
			{
				strChoice = "configurationUnsupported";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.physicalChannelFailure ) )
			{
				strChoice = "physicalChannelFailure";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.incompatibleSimultaneousReconfiguration ) )
			{
				strChoice = "incompatibleSimultaneousReconfiguration";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.compressedModeRuntimeError ) )
			{
				strChoice = "compressedModeRuntimeError";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.protocolError ) )
			{
				strChoice = "protocolError";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.cellUpdateOccurred ) )
			{
				strChoice = "cellUpdateOccurred";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.invalidConfiguration ) )
			{
				strChoice = "invalidConfiguration";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.configurationIncomplete ) )
			{
				strChoice = "configurationIncomplete";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.unsupportedMeasurement ) )
			{
				strChoice = "unsupportedMeasurement";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.mbmsSessionAlreadyReceivedCorrectly ) )
			{
				strChoice = "mbmsSessionAlreadyReceivedCorrectly";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.lowerPriorityMBMSService ) )
			{
				strChoice = "lowerPriorityMBMSService";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.spare5 ) )
			{
				strChoice = "spare5";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.spare4 ) )
			{
				strChoice = "spare4";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.spare3 ) )
			{
				strChoice = "spare3";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.spare2 ) )
			{
				strChoice = "spare2";
			}
			else if ( ie._choice_2 == ((int)ASN1Narrow.FailureCauseWithProtErr_PDU._choice_2.spare1 ) )
			{
				strChoice = "spare1";
			}
			else {
				strChoice = "ERROR Unknown choice";
			}
			formatData.AddField( "FailureCauseWithProtErr", strChoice );
			if ( ie.OptionalconfigurationUnsupported != null )
			{
				// The decoded ASN data does not have information on "configurationUnsupported". It is always decoded as "null".
			}
			if ( ie.OptionalphysicalChannelFailure != null )
			{
				// The decoded ASN data does not have information on "physicalChannelFailure". It is always decoded as "null".
			}
			if ( ie.OptionalincompatibleSimultaneousReconfiguration != null )
			{
				// The decoded ASN data does not have information on "incompatibleSimultaneousReconfiguration". It is always decoded as "null".
			}
			if ( ie.OptionalcompressedModeRuntimeError != null ) {
				formatData.BeginIE( "compressedModeRuntimeError", IeTGPSI.GetValueText( ie.OptionalcompressedModeRuntimeError ) );
				IeTGPSI.FormatIE( ie.OptionalcompressedModeRuntimeError, formatData, context );
				formatData.EndIE();
			}
			if ( ie.OptionalprotocolError != null ) {
				formatData.BeginIE( "protocolError", IeProtocolErrorInformation.GetValueText( ie.OptionalprotocolError ) );
				IeProtocolErrorInformation.FormatIE( ie.OptionalprotocolError, formatData, context );
				formatData.EndIE();
			}
			if ( ie.OptionalcellUpdateOccurred != null )
			{
				// The decoded ASN data does not have information on "cellUpdateOccurred". It is always decoded as "null".
			}
			if ( ie.OptionalinvalidConfiguration != null )
			{
				// The decoded ASN data does not have information on "invalidConfiguration". It is always decoded as "null".
			}
			if ( ie.OptionalconfigurationIncomplete != null )
			{
				// The decoded ASN data does not have information on "configurationIncomplete". It is always decoded as "null".
			}
			if ( ie.OptionalunsupportedMeasurement != null )
			{
				// The decoded ASN data does not have information on "unsupportedMeasurement". It is always decoded as "null".
			}
			if ( ie.OptionalmbmsSessionAlreadyReceivedCorrectly != null )
			{
				// The decoded ASN data does not have information on "mbmsSessionAlreadyReceivedCorrectly". It is always decoded as "null".
			}
			if ( ie.OptionallowerPriorityMBMSService != null )
			{
				// The decoded ASN data does not have information on "lowerPriorityMBMSService". It is always decoded as "null".
			}
			if ( ie.Optionalspare5 != null )
			{
				// The decoded ASN data does not have information on "spare5". It is always decoded as "null".
			}
			if ( ie.Optionalspare4 != null )
			{
				// The decoded ASN data does not have information on "spare4". It is always decoded as "null".
			}
			if ( ie.Optionalspare3 != null )
			{
				// The decoded ASN data does not have information on "spare3". It is always decoded as "null".
			}
			if ( ie.Optionalspare2 != null )
			{
				// The decoded ASN data does not have information on "spare2". It is always decoded as "null".
			}
			if ( ie.Optionalspare1 != null )
			{
				// The decoded ASN data does not have information on "spare1". It is always decoded as "null".
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeFailureCauseWithProtErr ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeFailureCauseWithProtErr ie )
		{
			return "FailureCauseWithProtErr";
		}
	}
}

#pragma warning restore 1591
