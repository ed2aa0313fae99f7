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
	public static class IeGNSS_UTC_ModelSupport
	{
		/// <summary>
		/// Method that formats extended IE data
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <param name="formatData">format data object</param>
		/// <param name="context"></param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_UTC_ModelSupport ie, FormatData formatData, TextDecoderContext context )
		{
			if ( ie.Optionalutc_Model != null )
			{
				if ( ie.Optionalutc_Model.Optionalutc_Model_model_1 != null ) { formatData.AddField( "Model_1", ie.Optionalutc_Model.Optionalutc_Model_model_1 ); }
				if ( ie.Optionalutc_Model.Optionalutc_Model_model_2 != null ) { formatData.AddField( "Model_2", ie.Optionalutc_Model.Optionalutc_Model_model_2 ); }
				if ( ie.Optionalutc_Model.Optionalutc_Model_model_3 != null ) { formatData.AddField( "Model_3", ie.Optionalutc_Model.Optionalutc_Model_model_3 ); }
				if ( ie.Optionalutc_Model.Optionalutc_Model_model_4 != null ) { formatData.AddField( "Model_4", ie.Optionalutc_Model.Optionalutc_Model_model_4 ); }
				if ( ie.Optionalutc_Model.Optionalutc_Model_NoName4 != null ) { formatData.AddField( "Optionalutc_Model_NoName4", ie.Optionalutc_Model.Optionalutc_Model_NoName4 ); }
				if ( ie.Optionalutc_Model.Optionalutc_Model_NoName5 != null ) { formatData.AddField( "Optionalutc_Model_NoName5", ie.Optionalutc_Model.Optionalutc_Model_NoName5 ); }
				if ( ie.Optionalutc_Model.Optionalutc_Model_NoName6 != null ) { formatData.AddField( "Optionalutc_Model_NoName6", ie.Optionalutc_Model.Optionalutc_Model_NoName6 ); }
				if ( ie.Optionalutc_Model.Optionalutc_Model_NoName7 != null ) { formatData.AddField( "Optionalutc_Model_NoName7", ie.Optionalutc_Model.Optionalutc_Model_NoName7 ); }
			}
			
			if ( ie.OptionalExtension != null ) { ie.OptionalExtension.UnknownExtensionAddition.FormatIE( formatData, context ); }
		}
		
		/// <summary>
		/// Method to serialize data value for a single IE
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <returns></returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_UTC_ModelSupport ie )
		{
			var sb = new StringBuilder();
			return sb.ToString();
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_UTC_ModelSupport ie )
		{
			return "GNSS-UTC-ModelSupport";
		}
	}
}
