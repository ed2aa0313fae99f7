using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsDecodeStatusSampleElement
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElement ie, FormatData formatData, TextDecoderContext context)
		{
			if( null != ie.OptionalUnsupportedReportVersion)
			{
				formatData.BeginIE( NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetName( ie.OptionalUnsupportedReportVersion), NORRIRA.Decoder.Text.SharedUtility.IeForcedError.GetValueText( ie.OptionalUnsupportedReportVersion ) );
				NORRIRA.Decoder.Text.SharedUtility.IeForcedError.FormatIE( ie.OptionalUnsupportedReportVersion, formatData, context);
				formatData.EndIE();
			}
			if(null != ie.OptionalSingleCarrierSample)
			{
				{
					IeHsDecodeStatusSampleElementDetails.FormatIE( ie.OptionalSingleCarrierSample, formatData, context);
				}
			}
			if(null != ie.OptionalDualCarrier)
			{
				formatData.AddField("PrimaryCarrierPresent", String.Format("{0}", ie.OptionalDualCarrier.PrimaryCarrierPresent));
				formatData.AddField("SecondaryCarrierPresent", String.Format("{0}", ie.OptionalDualCarrier.SecondaryCarrierPresent));
				if(null != ie.OptionalDualCarrier.OptionalPrimaryCarrierSample)
				{
					formatData.BeginIE( "PrimaryCarrierSample", IeHsDecodeStatusSampleElementDetails.GetValueText( ie.OptionalDualCarrier.OptionalPrimaryCarrierSample ) );
					IeHsDecodeStatusSampleElementDetails.FormatIE( ie.OptionalDualCarrier.OptionalPrimaryCarrierSample, formatData, context);
					formatData.EndIE();
				}
				
				if(null != ie.OptionalDualCarrier.OptionalSecondaryCarrierSample)
				{
					formatData.BeginIE( "SecondaryCarrierSample", IeHsDecodeStatusSampleElementDetails.GetValueText( ie.OptionalDualCarrier.OptionalSecondaryCarrierSample ) );
					IeHsDecodeStatusSampleElementDetails.FormatIE( ie.OptionalDualCarrier.OptionalSecondaryCarrierSample, formatData, context);
					formatData.EndIE();
				}
				
			}
		}
		
		public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElement ie)
		{
			return String.Empty;
		}
		
		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElement ie)
		{
			return "IeHsDecodeStatusSampleElement";
		}
	}
}
