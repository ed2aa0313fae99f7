using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType6_v650ext_IEs
	{

		/// <summary>
		/// Outputs the fields and values of IeSysInfoType6_v650ext_IEs to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v650ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			//Table based enumeration first not nullable
			//frequencyBandIndicator2
			{
				string val = string.Empty;
				
				val = string.Format("{0}", RadioFrequencyBandFDD2Table.Lookup(ie.frequencyBandIndicator2));
				formatData.AddField("frequencyBandIndicator2", val);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v650ext_IEs ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType6_v650ext_IEs ie)
		{
			return "SysInfoType6_v650ext_IEs";
		}
	}
}
