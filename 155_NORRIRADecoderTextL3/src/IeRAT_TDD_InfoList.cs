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
    /// 3GPP TS 25.331 V3.19.0 (2004-09)
    /// Word coded IE, Variable length
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeRAT_TDD_InfoList
    {
        // 10.3.7.89a	RAT-TDD-InfoList

        public static void FormatIE( this L3.IeRAT_TDD_InfoList ie, FormatData formatData, TextDecoderContext context )
        {
			string Name = string.Empty;

			if( ie._sequence_1 != null )
			{
				formatData.BeginArray( "RAT-TDD-InfoList", string.Empty );

				foreach( NORRIRA.Decoder.Messages.L3.IeRAT_TDD_Info ie_item in ie._sequence_1 )
				{
					formatData.BeginArrayItem( Name );

					IeRAT_TDD_Info.FormatIE( ie_item, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

        public static string GetValueText( this L3.IeRAT_TDD_InfoList ie )
        {
            return string.Empty;
        }

        public static string GetName( this L3.IeRAT_TDD_InfoList ie )
        {
            return "RAT_TDD_InfoList";
        }
    }
}
