using System.CodeDom.Compiler;
using System.Linq;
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
	public static class IeOTDOA_MeasQuality
	{
		/// <summary>
		/// Method that formats extended IE data
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <param name="formatData">format data object</param>
		/// <param name="context"></param>
		public static void FormatIE( this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_MeasQuality ie, FormatData formatData, TextDecoderContext context )
		{
			var sb_error_Resolution = new StringBuilder();
			if ( ie._BitStringArray_error_Resolution != null )
			{
				foreach ( byte b in ie._BitStringArray_error_Resolution )
				{
					sb_error_Resolution.Append( string.Format( "{0:x2}", b ) );
				}
			}
			string value_error_Resolution = sb_error_Resolution.ToString();
			string value = string.Empty;
			if ( ie._BitStringArray_error_Resolution != null )
			{
				formatData.BeginArray( "error-Resolution", value_error_Resolution );
				foreach ( var b in ie._BitStringArray_error_Resolution )
				{
					value = string.Format( "{0:x2}", b );
					formatData.BeginArrayItem( value );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			var sb = new StringBuilder();
			if ( ie._BitStringArray_error_Value != null )
			{
				foreach ( byte b in ie._BitStringArray_error_Value )
				{
					sb.Append( string.Format( "{0:x2}", b ) );
				}
			}
			string value_error_Value = sb.ToString();
			value = string.Empty;
			if ( ie._BitStringArray_error_Value != null )
			{
				formatData.BeginArray( "error-Value", value_error_Value );
				foreach ( var b in ie._BitStringArray_error_Value )
				{
					value = string.Format( "{0:x2}", b );
					formatData.BeginArrayItem(value);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
			var sb_error_NumSamples = new StringBuilder();
			if ( ie.Optionalerror_NumSamples != null )
			{
				if ( ie.Optionalerror_NumSamples._BitStringArray_error_NumSamples != null )
				{
					foreach ( byte b in ie.Optionalerror_NumSamples._BitStringArray_error_NumSamples )
					{
						sb_error_NumSamples.Append( string.Format( "{0:x2}", b ) );
					}
				}
			}
			string value_error_NumSamples = sb_error_NumSamples.ToString();

			if ( ie.Optionalerror_NumSamples != null )
			{
				if ( ie.Optionalerror_NumSamples._BitStringArray_error_NumSamples != null )
				{
					formatData.BeginArray( "error-NumSamples", value_error_NumSamples );
					foreach ( var b in ie.Optionalerror_NumSamples._BitStringArray_error_NumSamples )
					{
						value_error_Resolution = string.Format( "{0:x2}", b );
						formatData.BeginArrayItem( value_error_Resolution );
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			
			if ( ie.OptionalExtension != null ) { ie.OptionalExtension.UnknownExtensionAddition.FormatIE( formatData, context ); }
		}
		
		/// <summary>
		/// Method to serialize data value for a single IE
		/// </summary>
		/// <param name="ie">IE object</param>
		/// <returns></returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_MeasQuality ie )
		{
			var sb = new StringBuilder();
			return sb.ToString();
		}
		
		public static string GetName( this NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_MeasQuality ie )
		{
			return "OTDOA-MeasQuality";
		}
	}
}
