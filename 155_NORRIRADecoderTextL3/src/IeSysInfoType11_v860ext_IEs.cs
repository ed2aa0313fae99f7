using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType11_v860ext_IEs
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			
			
			
			if ( ie.OptionalmbsfnFrequencyList != null )
			{
				formatData.BeginIE("mbsfnFrequencyList", (System.Object)IeMBSFNFrequencyList_v860ext.GetValueText(ie.OptionalmbsfnFrequencyList));
				IeMBSFNFrequencyList_v860ext.FormatIE(ie.OptionalmbsfnFrequencyList, formatData, context);
				formatData.EndIE();
			}
			
			
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v860ext_IEs ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11_v860ext_IEs ie )
		{
			return "SysInfoType11_v860ext_IEs";
		}
		
		
	}
}
