using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;
#region Deviations
	//PVCS-ID=TS/MR000092_MS00055, Deviation: using NORRIRA.Decoder.Text.L3Eps for Child IE IeDedicatedInfoCDMA2000
#endregion Deviations
namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeULInformationTransfer_r8_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IeULInformationTransfer_r8_IEs ie , FormatData formatData , TextDecoderContext context )
		{
			string valueStr = string.Empty;

			if ( ie._choice_2 == 0 )
				valueStr = "dedicatedInfoNAS";
			else if ( ie._choice_2 == 1 )
				valueStr = "dedicatedInfoCDMA2000_1XRTT";
			else if ( ie._choice_2 == 2 )
				valueStr = "dedicatedInfoCDMA2000_HRPD";
			else
				valueStr = "Unknown";

			formatData.AddField( "Choice" , valueStr );

			if ( ie.OptionaldedicatedInfoNAS != null )
			{
				formatData.BeginIE( "dedicatedInfoNAS" , NORRIRA.Decoder.Text.SharedUtility.IeDedicatedInfoNAS.GetValueText( ie.OptionaldedicatedInfoNAS ) );
				NORRIRA.Decoder.Text.SharedUtility.IeDedicatedInfoNAS.FormatIE( ie.OptionaldedicatedInfoNAS , formatData , context );
				formatData.EndIE();
			}

			if ( ie.OptionaldedicatedInfoCDMA2000_1XRTT != null )
			{
				formatData.BeginIE( "dedicatedInfoCDMA2000_1XRTT" , IeDedicatedInfoCDMA2000.GetValueText( ie.OptionaldedicatedInfoCDMA2000_1XRTT ) );
				IeDedicatedInfoCDMA2000.FormatIE( ie.OptionaldedicatedInfoCDMA2000_1XRTT , formatData , context );
				formatData.EndIE();
			}
			if ( ie.OptionaldedicatedInfoCDMA2000_HRPD != null )
			{
				formatData.BeginIE( "dedicatedInfoCDMA2000_HRPD", IeDedicatedInfoCDMA2000.GetValueText(ie.OptionaldedicatedInfoCDMA2000_HRPD));
				IeDedicatedInfoCDMA2000.FormatIE(ie.OptionaldedicatedInfoCDMA2000_HRPD, formatData, context);
				formatData.EndIE();
			}
			if ( ie.OptionalnonCriticalExtension != null )
			{
				formatData.BeginIE( "nonCriticalExtension" , IeULInformationTransfer_v8a0_IEs.GetValueText( ie.OptionalnonCriticalExtension ) );
				IeULInformationTransfer_v8a0_IEs.FormatIE( ie.OptionalnonCriticalExtension , formatData , context );
				formatData.EndIE();
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IeULInformationTransfer_r8_IEs ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IeULInformationTransfer_r8_IEs ie )
		{
			return "UL-InformationTransfer-r8-IEs";
		}
	}
}
