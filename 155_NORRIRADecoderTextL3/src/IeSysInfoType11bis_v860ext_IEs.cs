using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType11bis_v860ext_IEs
	{
	 
		/// <summary>
		/// Formats the specified IE onto the formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			
			
			
			if ( ie.Optionalcsg_PSCSplitInfo != null )
			{
				formatData.BeginIE("csg-PSCSplitInfo", (System.Object)IeCSG_PSCSplitInfo.GetValueText(ie.Optionalcsg_PSCSplitInfo));
				IeCSG_PSCSplitInfo.FormatIE(ie.Optionalcsg_PSCSplitInfo, formatData, context);
				formatData.EndIE();
			}
			
			
			
			if ( ie.Optionalcsg_DedicatedFrequencyInfoList != null )
			{
				formatData.BeginIE("csg-DedicatedFrequencyInfoList", (System.Object)IeCSG_DedicatedFrequencyInfoList.GetValueText(ie.Optionalcsg_DedicatedFrequencyInfoList));
				IeCSG_DedicatedFrequencyInfoList.FormatIE(ie.Optionalcsg_DedicatedFrequencyInfoList, formatData, context);
				formatData.EndIE();
			}
			
			
		
		}

		/// <summary>
		/// Returns the string representation of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis_v860ext_IEs ie )
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the 
		/// </summary>
		/// <returns>The value.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeSysInfoType11bis_v860ext_IEs ie )
		{
			return "SysInfoType11bis_v860ext_IEs";
		}
		
		
	}
}
