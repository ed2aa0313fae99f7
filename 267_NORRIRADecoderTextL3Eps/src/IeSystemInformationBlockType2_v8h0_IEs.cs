using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSystemInformationBlockType2_v8h0_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2_v8h0_IEs ie , FormatData formatData , TextDecoderContext context )
		{
			if ( ie.OptionalmultiBandInfoList != null && ie.OptionalmultiBandInfoList._sequence_1 != null )
			{
				string valueStr = string.Empty;
				formatData.BeginArray( "multiBandInfoList" , string.Empty );
				foreach ( NORRIRA.Decoder.Messages.L3Eps.IeAdditionalSpectrumEmission IeObject in ie.OptionalmultiBandInfoList._sequence_1 )
				{
					valueStr = string.Format("AdditionalSpectrumEmission(0) additionalSpectrumEmission : {0}", IeObject.AdditionalSpectrumEmission);
					formatData.BeginArrayItem( valueStr );
					formatData.EndArrayItem();
				}
                formatData.EndArray();										
			}
			if ( ie.OptionalnonCriticalExtension != null )
			{
				formatData.BeginIE( "nonCriticalExtension" , IeSystemInformationBlockType2_v9e0_IEs.GetValueText( ie.OptionalnonCriticalExtension ) );
				IeSystemInformationBlockType2_v9e0_IEs.FormatIE( ie.OptionalnonCriticalExtension , formatData , context );
				formatData.EndIE();
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2_v8h0_IEs ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType2_v8h0_IEs ie )
		{
			return "SystemInformationBlockType2-v8h0-IEs";
		}
	}
}
