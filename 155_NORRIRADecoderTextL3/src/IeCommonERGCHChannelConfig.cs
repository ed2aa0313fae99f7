using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using SM = NORRIRA.Decoder.Messages.SharedUtility;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using L3 = NORRIRA.Decoder.Messages.L3;
    /// <summary>
    /// 3GPP TS 25.331 V3.19.0 (2004-09)
    /// Sequence IE, Constant length
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
    public static class IeCommonERGCHChannelConfig
    {
        // 10.3.6.12a CommonERGCHChannelConfig

        public static void FormatIE( this L3.IeCommonERGCHChannelConfig ie, FormatData formatData, TextDecoderContext context )
        {

			if( ie.OptionalchannelisationCode != null )
			{
				formatData.AddField( "channelisationCode", (object)ie.OptionalchannelisationCode );
			}

			if( ie.OptionalsignatureSequence != null )
			{
				formatData.AddField( "signatureSequence", (object)ie.OptionalsignatureSequence );
			}
		}

        public static string GetValueText( this L3.IeCommonERGCHChannelConfig ie )
        {
            return string.Empty;
        }

        public static string GetName( this L3.IeCommonERGCHChannelConfig ie )
        {
            return "CommonERGCHChannelConfig";
        }
    }
}
