using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCommonSF_AllocPatternList_r9
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IeCommonSF_AllocPatternList_r9 ie , FormatData formatData , TextDecoderContext context )
		{
			string valueStr = string.Empty;

			if ( ie._sequence_1 != null )
			{
				formatData.BeginArray( "CommonSF-AllocPatternList-r9" , string.Empty );
				foreach ( NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_SubframeConfig IeObject in ie._sequence_1 )
				{
					formatData.BeginArrayItem( valueStr );
					IeMBSFN_SubframeConfig.FormatIE( IeObject, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();				
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IeCommonSF_AllocPatternList_r9 ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IeCommonSF_AllocPatternList_r9 ie )
		{
			return "CommonSF-AllocPatternList-r9";
		}
	}
}
