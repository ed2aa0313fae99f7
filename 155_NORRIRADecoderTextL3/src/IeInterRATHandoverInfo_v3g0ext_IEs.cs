using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterRATHandoverInfo_v3g0ext_IEs
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v3g0ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			
			
			
			if ( ie.Optionalue_RadioAccessCapability_v3g0ext != null )
			{
				formatData.BeginIE("ue-RadioAccessCapability-v3g0ext", (System.Object)IeUE_RadioAccessCapability_v3g0ext.GetValueText(ie.Optionalue_RadioAccessCapability_v3g0ext));
				IeUE_RadioAccessCapability_v3g0ext.FormatIE(ie.Optionalue_RadioAccessCapability_v3g0ext, formatData, context);
				formatData.EndIE();
			}
			
			
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v3g0ext_IEs ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v3g0ext_IEs ie )
		{
			return "InterRATHandoverInfo_v3g0ext_IEs";
		}
		
		
	}
}
