using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_EUTRA_Capability_v9a0_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9a0_IEs ie , FormatData formatData , TextDecoderContext context )
		{
			if ( ie.OptionalfeatureGroupIndRel9Add_r9 != null )
			{
				formatData.BeginIE( "featureGroupIndRel9Add-r9" , IeFeatureGroupIndicatorsRel9Additions.GetValueText( ie.OptionalfeatureGroupIndRel9Add_r9 ) );
				IeFeatureGroupIndicatorsRel9Additions.FormatIE( ie.OptionalfeatureGroupIndRel9Add_r9 , formatData , context );
				formatData.EndIE();
			}
			if ( ie.Optionalfdd_Add_UE_EUTRA_Capabilities_r9 != null )
			{
				formatData.BeginIE( "fdd-Add-UE-EUTRA-Capabilities-r9" , IeUE_EUTRA_CapabilityAddXDD_Mode_r9.GetValueText( ie.Optionalfdd_Add_UE_EUTRA_Capabilities_r9 ) );
				IeUE_EUTRA_CapabilityAddXDD_Mode_r9.FormatIE( ie.Optionalfdd_Add_UE_EUTRA_Capabilities_r9 , formatData , context );
				formatData.EndIE();
			}
			if ( ie.Optionaltdd_Add_UE_EUTRA_Capabilities_r9 != null )
			{
				formatData.BeginIE( "tdd-Add-UE-EUTRA-Capabilities-r9" , IeUE_EUTRA_CapabilityAddXDD_Mode_r9.GetValueText( ie.Optionaltdd_Add_UE_EUTRA_Capabilities_r9 ) );
				IeUE_EUTRA_CapabilityAddXDD_Mode_r9.FormatIE( ie.Optionaltdd_Add_UE_EUTRA_Capabilities_r9 , formatData , context );
				formatData.EndIE();
			}
			if ( ie.OptionalnonCriticalExtension != null )
			{
				formatData.BeginIE( "nonCriticalExtension" , IeUE_EUTRA_Capability_v9c0_IEs.GetValueText( ie.OptionalnonCriticalExtension ) );
				IeUE_EUTRA_Capability_v9c0_IEs.FormatIE( ie.OptionalnonCriticalExtension , formatData , context );
				formatData.EndIE();
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9a0_IEs ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9a0_IEs ie )
		{
			return "UE-EUTRA-Capability-v9a0-IEs";
		}
	}
}
