using System.Collections.Generic;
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
	public static class IeDL_InformationPerRL_List_r5bis
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r5bis ie, FormatData formatData, TextDecoderContext context )
		{
			var strName = string.Empty;
			if ( ie._sequence_1 != null ) {
				formatData.BeginArray( "DL-InformationPerRL-List-r5bis", string.Empty );
				foreach ( var ieOptionalValue in ie._sequence_1 ) {
					formatData.BeginArrayItem( strName );
					IeDL_InformationPerRL_r5bis.FormatIE( ieOptionalValue, formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r5bis ie )
		{
			return string.Empty;
		}
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_List_r5bis ie )
		{
			return "DL_InformationPerRL_List_r5bis";
		}
	}
}

#pragma warning restore 1591
