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
	public static class IeGNSS_TimeModelElementReq
	{
		/// <summary>
		/// Method that formats extended IE data
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <param name="formatData">format data object</param>
		/// <param name="context"></param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelElementReq ie, FormatData formatData, TextDecoderContext context )
		{
			formatData.AddField( "gnss-TO-IDsReq", ie.gnss_TO_IDsReq );
			string value = string.Empty;

			if ( ie.deltaTreq == 0 ) { value = "True"; }
			else { value = "False"; }
			formatData.AddField( "deltaT-Req", value );
			
			if ( ie.OptionalExtension != null ) { ie.OptionalExtension.UnknownExtensionAddition.FormatIE( formatData, context ); }
		}
		
		/// <summary>
		/// Method to serialize data value for a single IE
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <returns></returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelElementReq ie )
		{
			var sb = new StringBuilder();
			return sb.ToString();
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelElementReq ie )
		{
			return "GNSS-TimeModelElementReq";
		}
	}
}
