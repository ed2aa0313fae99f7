using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using IeAsn1PerUnknownExtensionAddition = NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>Text formatting for IE GNSS-GenericAssistDataReqElement</summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGNSS_GenericAssistDataReqElement
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataReqElement ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.BeginIE( "gnss-ID" , IeGNSS_ID.GetValueText( ie.gnss_ID ) );
			IeGNSS_ID.FormatIE( ie.gnss_ID, formatData, context );
			formatData.EndIE();


			// --------------------------------------------------
			// OPTIONAL FIELD sbas_ID 
			// --------------------------------------------------
			if( null != ie.Optionalsbas_ID )
			{
				formatData.BeginIE( "sbas-ID" , IeSBAS_ID.GetValueText( ie.Optionalsbas_ID ) );
				IeSBAS_ID.FormatIE( ie.Optionalsbas_ID, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------

			// --------------------------------------------------
			// OPTIONAL FIELD gnss_TimeModelsReq 
			// --------------------------------------------------
			if( null != ie.Optionalgnss_TimeModelsReq )
			{
				formatData.BeginIE( "gnss-TimeModelsReq" , IeGNSS_TimeModelListReq.GetValueText( ie.Optionalgnss_TimeModelsReq ) );
				IeGNSS_TimeModelListReq.FormatIE( ie.Optionalgnss_TimeModelsReq, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------

			// --------------------------------------------------
			// OPTIONAL FIELD gnss_DifferentialCorrectionsReq 
			// --------------------------------------------------
			if( null != ie.Optionalgnss_DifferentialCorrectionsReq )
			{
				formatData.BeginIE( "gnss-DifferentialCorrectionsReq" , IeGNSS_DifferentialCorrectionsReq.GetValueText( ie.Optionalgnss_DifferentialCorrectionsReq ) );
				IeGNSS_DifferentialCorrectionsReq.FormatIE( ie.Optionalgnss_DifferentialCorrectionsReq, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------

			// --------------------------------------------------
			// OPTIONAL FIELD gnss_NavigationModelReq 
			// --------------------------------------------------
			if( null != ie.Optionalgnss_NavigationModelReq )
			{
				formatData.BeginIE( "gnss-NavigationModelReq" , IeGNSS_NavigationModelReq.GetValueText( ie.Optionalgnss_NavigationModelReq ) );
				IeGNSS_NavigationModelReq.FormatIE( ie.Optionalgnss_NavigationModelReq, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------

			// --------------------------------------------------
			// OPTIONAL FIELD gnss_RealTimeIntegrityReq 
			// --------------------------------------------------
			if( null != ie.Optionalgnss_RealTimeIntegrityReq )
			{
				formatData.BeginIE( "gnss-RealTimeIntegrityReq" , IeGNSS_RealTimeIntegrityReq.GetValueText( ie.Optionalgnss_RealTimeIntegrityReq ) );
				IeGNSS_RealTimeIntegrityReq.FormatIE( ie.Optionalgnss_RealTimeIntegrityReq, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------

			// --------------------------------------------------
			// OPTIONAL FIELD gnss_DataBitAssistanceReq 
			// --------------------------------------------------
			if( null != ie.Optionalgnss_DataBitAssistanceReq )
			{
				formatData.BeginIE( "gnss-DataBitAssistanceReq" , IeGNSS_DataBitAssistanceReq.GetValueText( ie.Optionalgnss_DataBitAssistanceReq ) );
				IeGNSS_DataBitAssistanceReq.FormatIE( ie.Optionalgnss_DataBitAssistanceReq, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------

			// --------------------------------------------------
			// OPTIONAL FIELD gnss_AcquisitionAssistanceReq 
			// --------------------------------------------------
			if( null != ie.Optionalgnss_AcquisitionAssistanceReq )
			{
				formatData.BeginIE( "gnss-AcquisitionAssistanceReq" , IeGNSS_AcquisitionAssistanceReq.GetValueText( ie.Optionalgnss_AcquisitionAssistanceReq ) );
				IeGNSS_AcquisitionAssistanceReq.FormatIE( ie.Optionalgnss_AcquisitionAssistanceReq, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------

			// --------------------------------------------------
			// OPTIONAL FIELD gnss_AlmanacReq 
			// --------------------------------------------------
			if( null != ie.Optionalgnss_AlmanacReq )
			{
				formatData.BeginIE( "gnss-AlmanacReq" , IeGNSS_AlmanacReq.GetValueText( ie.Optionalgnss_AlmanacReq ) );
				IeGNSS_AlmanacReq.FormatIE( ie.Optionalgnss_AlmanacReq, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------

			// --------------------------------------------------
			// OPTIONAL FIELD gnss_UTCModelReq 
			// --------------------------------------------------
			if( null != ie.Optionalgnss_UTCModelReq )
			{
				formatData.BeginIE( "gnss-UTC-ModelReq" , IeGNSS_UTC_ModelReq.GetValueText( ie.Optionalgnss_UTCModelReq ) );
				IeGNSS_UTC_ModelReq.FormatIE( ie.Optionalgnss_UTCModelReq, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------

			// --------------------------------------------------
			// OPTIONAL FIELD gnss_AuxiliaryInformationReq 
			// --------------------------------------------------
			if( null != ie.Optionalgnss_AuxiliaryInformationReq )
			{
				formatData.BeginIE( "gnss-AuxiliaryInformationReq" , IeGNSS_AuxiliaryInformationReq.GetValueText( ie.Optionalgnss_AuxiliaryInformationReq ) );
				IeGNSS_AuxiliaryInformationReq.FormatIE( ie.Optionalgnss_AuxiliaryInformationReq, formatData, context );
				formatData.EndIE();
			}
			// --------------------------------------------------


			// Present if handling of the extension (......) is present (not an empty extension) in the extensible IE.
			if( ie.OptionalExtension != null )
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataReqElement ie )
		{
			return String.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataReqElement ie )
		{
			return @"IeGNSS_GenericAssistDataReqElement";
		}
	}
}
