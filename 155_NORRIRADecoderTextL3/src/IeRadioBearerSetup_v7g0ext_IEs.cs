using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerSetup_v7g0ext_IEs
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v7g0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			
			
			
			if ( ie.OptionalmimoParameters != null )
			{
				formatData.BeginIE("mimoParameters", (System.Object)IeMIMO_Parameters_v7g0ext.GetValueText(ie.OptionalmimoParameters));
				IeMIMO_Parameters_v7g0ext.FormatIE(ie.OptionalmimoParameters, formatData, context);
				formatData.EndIE();
			}
			
			
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v7g0ext_IEs ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_v7g0ext_IEs ie )
		{
			return "RadioBearerSetup_v7g0ext_IEs";
		}
		
		
	}
}
