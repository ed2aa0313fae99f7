using System.Net.NetworkInformation;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.L3.Tables;

#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IePagingRecord2List_r5
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IePagingRecord2List_r5 ie, FormatData formatData, TextDecoderContext context )
		{
			var strName = string.Empty;
			if ( ie._sequence_1 != null ) {
				formatData.BeginArray( "PagingRecord2List-r5", string.Empty );
				foreach ( var ieOptionalValue in ie._sequence_1 ) {
					formatData.BeginArrayItem( strName );
					IePagingRecord2_r5.FormatIE( ieOptionalValue, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IePagingRecord2List_r5 ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IePagingRecord2List_r5 ie )
		{
			return "PagingRecord2List_r5";
		}
	}
}

#pragma warning restore 1591
