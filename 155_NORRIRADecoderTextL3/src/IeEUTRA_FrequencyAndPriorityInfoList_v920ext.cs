using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using SM = NORRIRA.Decoder.Messages.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    using L3 = NORRIRA.Decoder.Messages.L3;
	/// <summary>
	/// 3GPP TS 25.331 V10.16.0 (2015-05)
	/// Word coded IE, Variable length
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IeEUTRA_FrequencyAndPriorityInfoList_v920ext
	{
		// 10.3.9.2b	EUTRA_FrequencyAndPriorityInfoList_v920ext
		public static void FormatIE( this L3.IeEUTRA_FrequencyAndPriorityInfoList_v920ext ie, FormatData formatData, TextDecoderContext context )
		{
			if( ie._sequence_1 != null )
			{
				formatData.BeginArray( "EUTRA-FrequencyAndPriorityInfoList-v920ext", string.Empty );

				foreach( NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfo_v920ext ie_item in ie._sequence_1 )
				{
					formatData.BeginArrayItem( string.Empty );

					IeEUTRA_FrequencyAndPriorityInfo_v920ext.FormatIE( ie_item, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText( this L3.IeEUTRA_FrequencyAndPriorityInfoList_v920ext ie )
		{
			return string.Empty;
		}

		public static string GetName( this L3.IeEUTRA_FrequencyAndPriorityInfoList_v920ext ie )
		{
			return "EUTRA_FrequencyAndPriorityInfoList_v920ext";
		}
	}
}
