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
	public static class IeGNSS_ID_GPS
	{
		/// <summary>
		/// Method that formats extended IE data
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <param name="formatData">format data object</param>
		/// <param name="context"></param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GPS ie, FormatData formatData, TextDecoderContext context )
		{
			string value = string.Empty;
			if ( ie._sequence_1 != null )
			{
				formatData.BeginArray( "SequenceOf", string.Empty );
				foreach ( var value_sequence_1 in ie._sequence_1 )
				{
					formatData.BeginArrayItem( value );
					value_sequence_1.FormatIE( formatData, context );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary>
		/// Method to serialize data value for a single IE
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <returns></returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GPS ie )
		{
			var sb = new StringBuilder();
			return sb.ToString();
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ID_GPS ie )
		{
			return "GNSS-ID-GPS";
		}
	}
}
