using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePagingRecordList
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3Eps.IePagingRecordList ie , FormatData formatData , TextDecoderContext context )
		{
			string valueStr = string.Empty;
			if ( ie._sequence_1 != null )
			{
				formatData.BeginArray( "PagingRecordList" , string.Empty );
				foreach ( NORRIRA.Decoder.Messages.L3Eps.IePagingRecord IeObject in ie._sequence_1 )
				{
					formatData.BeginArrayItem( valueStr );
					IePagingRecord.FormatIE( IeObject, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();				
			}
		}

		public static string GetValueText( this NORRIRA.Decoder.Messages.L3Eps.IePagingRecordList ie )
		{
			return string.Empty;
		}

		public static string GetName( this NORRIRA.Decoder.Messages.L3Eps.IePagingRecordList ie )
		{
			return "PagingRecordList";
		}
	}
}
