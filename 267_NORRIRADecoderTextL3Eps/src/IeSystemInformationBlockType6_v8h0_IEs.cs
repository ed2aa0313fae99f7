using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSystemInformationBlockType6_v8h0_IEs
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEs ie , FormatData formatData , TextDecoderContext context )
		{
			if ( ie.OptionalcarrierFreqListUTRA_FDD_v8h0 != null )
			{
				string valueStr = string.Empty;
				if ( ie.OptionalcarrierFreqListUTRA_FDD_v8h0._sequence_1 != null )
				{
					formatData.BeginArray( "carrierFreqListUTRA-FDD-v8h0" , string.Empty );
					foreach ( NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqInfoUTRA_FDD_v8h0 IeObject in ie.OptionalcarrierFreqListUTRA_FDD_v8h0._sequence_1 )
					{
						formatData.BeginArrayItem( valueStr );
						IeCarrierFreqInfoUTRA_FDD_v8h0.FormatIE( IeObject, formatData, context );
						formatData.EndArrayItem();
					}
					formatData.EndArray();					
				}
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEs ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType6_v8h0_IEs ie )
		{
			return "SystemInformationBlockType6-v8h0-IEs";
		}
	}
}
