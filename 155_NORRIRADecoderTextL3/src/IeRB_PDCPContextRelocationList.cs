using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeRB_PDCPContextRelocationList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_PDCPContextRelocationList ie, FormatData formatData, TextDecoderContext context)
		{
			// Sequence _sequence_1
			string strsequencename = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("RB-PDCPContextRelocationList", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeRB_PDCPContextRelocation _sequence_1item in ie._sequence_1)
				{
					formatData.BeginArrayItem(strsequencename);
					_sequence_1item.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_PDCPContextRelocationList ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_PDCPContextRelocationList ie)
		{
			return "RB_PDCPContextRelocationList";
		}
	}
}
