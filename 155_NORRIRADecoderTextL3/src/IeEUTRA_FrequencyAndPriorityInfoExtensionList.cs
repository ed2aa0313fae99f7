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
	/// 3GPP TS 25.331 V8.4.0 (2009-06)
	/// Word coded IE, Variable length
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IeEUTRA_FrequencyAndPriorityInfoExtensionList
	{
		// 10.3.9.2a	EUTRA_FrequencyAndPriorityInfoExtensionList
		public static void FormatIE( this L3.IeEUTRA_FrequencyAndPriorityInfoExtensionList ie, FormatData formatData, TextDecoderContext context )
		{
			if( ie._sequence_1 != null )
			{
				formatData.BeginArray( "EUTRA-FrequencyAndPriorityInfoExtensionList", string.Empty );

				foreach( NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoExtension_vb50ext ie_item in ie._sequence_1 )
				{
					formatData.BeginArrayItem( string.Empty );

					IeEUTRA_FrequencyAndPriorityInfoExtension_vb50ext.FormatIE( ie_item, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText( this L3.IeEUTRA_FrequencyAndPriorityInfoExtensionList ie )
		{
			return string.Empty;
		}

		public static string GetName( this L3.IeEUTRA_FrequencyAndPriorityInfoExtensionList ie )
		{
			return "EUTRA_FrequencyAndPriorityInfoExtensionList";
		}
	}
}
