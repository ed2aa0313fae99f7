using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeEUTRA_EventResultList_vb50ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResultList_vb50ext ie, FormatData formatData, TextDecoderContext context)
		{
			// Sequence _sequence_1
			string strsequencename = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("EUTRA-EventResultList-vb50ext", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResult_vb50ext _sequence_1item in ie._sequence_1)
				{
					formatData.BeginArrayItem(strsequencename);
					_sequence_1item.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResultList_vb50ext ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_EventResultList_vb50ext ie)
		{
			return "EUTRA_EventResultList_vb50ext";
		}
	}
}
