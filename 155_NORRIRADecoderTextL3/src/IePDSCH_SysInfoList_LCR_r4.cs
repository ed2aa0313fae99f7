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
    public static class IePDSCH_SysInfoList_LCR_r4
    {
        // 10.3.7.41

        public static void FormatIE( this L3.IePDSCH_SysInfoList_LCR_r4 ie, FormatData formatData, TextDecoderContext context )
        {
			string Name = string.Empty;

			if( ie._sequence_1 != null )
			{
				formatData.BeginArray( "PDSCH-SysInfoList-LCR-r4", string.Empty );

				foreach( NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_LCR_r4 ie_item in ie._sequence_1 )
				{
					formatData.BeginArrayItem( Name );

					IePDSCH_SysInfo_LCR_r4.FormatIE( ie_item, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

        public static string GetValueText( this L3.IePDSCH_SysInfoList_LCR_r4 ie )
        {
            return string.Empty;
        }

        public static string GetName( this L3.IePDSCH_SysInfoList_LCR_r4 ie )
        {
            return "PDSCH_SysInfoList_LCR_r4";
        }
    }
}
