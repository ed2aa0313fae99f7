using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSCCPCH_SystemInformationList
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformationList ie, FormatData formatData, TextDecoderContext context)
		{
			// sequence of
			string fdata=string.Empty;
			if (ie._sequence_1 != null) 
			{
				formatData.BeginArray("SCCPCH-SystemInformationList", 
				                      String.Format(string.Empty));
				foreach(NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformation ie_sequence1 in ie._sequence_1)
				{
					formatData.BeginArrayItem(fdata);
					
					IeSCCPCH_SystemInformation.FormatIE (ie_sequence1, formatData, context);
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformationList ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_SystemInformationList ie)
		{
			return "SCCPCH_SystemInformationList";
		}
		
#endregion Methods - Public
	}
}
