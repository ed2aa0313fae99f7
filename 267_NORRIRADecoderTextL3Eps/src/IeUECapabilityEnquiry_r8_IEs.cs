using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUECapabilityEnquiry_r8_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IeUECapabilityEnquiry_r8_IEs ie , FormatData formatData , TextDecoderContext context )
		{
			formatData.BeginIE( "ue-CapabilityRequest" , IeUE_CapabilityRequest.GetValueText( ie.ue_CapabilityRequest ) );
			IeUE_CapabilityRequest.FormatIE(ie.ue_CapabilityRequest, formatData, context);
			formatData.EndIE();

			if ( ie.OptionalnonCriticalExtension != null )
			{
				formatData.BeginIE( "nonCriticalExtension" , IeUECapabilityEnquiry_v8a0_IEs.GetValueText( ie.OptionalnonCriticalExtension ) );
				IeUECapabilityEnquiry_v8a0_IEs.FormatIE( ie.OptionalnonCriticalExtension , formatData , context );
				formatData.EndIE();
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IeUECapabilityEnquiry_r8_IEs ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IeUECapabilityEnquiry_r8_IEs ie )
		{
			return "UECapabilityEnquiry-r8-IEs";
		}
	}
}
