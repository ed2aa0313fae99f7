using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSystemInformationBlockType1_v8h0_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v8h0_IEs ie , FormatData formatData , TextDecoderContext context )
		{
			if ( ie.OptionalmultiBandInfoList != null )
			{
				formatData.BeginIE( "multiBandInfoList" , IeMultiBandInfoList.GetValueText( ie.OptionalmultiBandInfoList ) );
				IeMultiBandInfoList.FormatIE( ie.OptionalmultiBandInfoList , formatData , context );
				formatData.EndIE();
			}
			if ( ie.OptionalnonCriticalExtension != null )
			{
				formatData.BeginIE( "nonCriticalExtension" , IeSystemInformationBlockType1_v9e0_IEs.GetValueText( ie.OptionalnonCriticalExtension ) );
				IeSystemInformationBlockType1_v9e0_IEs.FormatIE( ie.OptionalnonCriticalExtension , formatData , context );
				formatData.EndIE();
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v8h0_IEs ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType1_v8h0_IEs ie )
		{
			return "SystemInformationBlockType1-v8h0-IEs";
		}
	}
}
