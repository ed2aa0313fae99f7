using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	/// <summary>
	/// CodeMapping file
	/// </summary>
	[GeneratedCode( "EMPSL", "2.0 (C#.NET)" )]
	public static class IeSBAS_ID
	{
		/// <summary>
		/// Method that formats extended IE data
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <param name="formatData">format data object</param>
		/// <param name="context"></param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeSBAS_ID ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.AddField( "extensionMarker", ie.extensionMarker0 );
			string value = string.Empty;
			if ( ie.Optionalsbas_id != null )
			{
				if (    ie.Optionalsbas_id == 0 ) { value = "WAAS"; }
				else if ( ie.Optionalsbas_id == 1 ) { value = "EGNOS"; }
				else if ( ie.Optionalsbas_id == 2 ) { value = "MSAS"; }
				else if ( ie.Optionalsbas_id == 3 ) { value = "GAGAN"; }
				else { value = string.Empty; }
				formatData.AddField( "sbas-id", value );
			}
			
			if ( ie.Optionalsbas_idExtension != null )
			{
				formatData.BeginIE( "sbas-idExtension", "Neighbour" );
				ie.Optionalsbas_idExtension.FormatIE( formatData, context );
				formatData.EndIE();
			}
			
			if ( ie.OptionalExtension != null ) { ie.OptionalExtension.UnknownExtensionAddition.FormatIE( formatData, context ); }
		}
		
		/// <summary>
		/// Method to serialize data value for a single IE
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <returns></returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeSBAS_ID ie )
		{
			var sb = new StringBuilder();
			return sb.ToString();
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeSBAS_ID ie )
		{
			return "SBAS-ID";
		}
	}
}
