using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSRB_InformationSetupList2_r6
	{
		/// <summary>
		/// Outputs the fields and values of IeSRB_InformationSetupList2_r6 to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetupList2_r6 ie, FormatData formatData, TextDecoderContext context)
		{
			string val = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("SRB-InformationSetupList2-r6", string.Empty);
				foreach (var _fif_e in ie._sequence_1)
				{
					formatData.BeginArrayItem(val);
					_fif_e.FormatIE(formatData:formatData, context:context);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetupList2_r6 ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSRB_InformationSetupList2_r6 ie)
		{
			return "SRB_InformationSetupList2_r6";
		}
	}
}
