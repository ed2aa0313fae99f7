using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSelectionGeranReselectionParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionGeranReselectionParameters ie, FormatData formatData, TextDecoderContext context)
		{
			#region IE

			formatData.BeginIE(IeCellSelectionInterRatTReselectionParameters.GetName(ie.TReslectionParameters), IeCellSelectionInterRatTReselectionParameters.GetValueText(ie.TReslectionParameters));
			IeCellSelectionInterRatTReselectionParameters.FormatIE(ie.TReslectionParameters, formatData, context);
			formatData.EndIE();

			#endregion

			formatData.AddField("NumberOfFrequencyGroups", ie.NumberOfFrequencyGroups);

			string parsed_FrequencyGroups_string = string.Empty;

			if (ie.FrequencyGroups != null)
			{
				formatData.BeginArray("FrequencyGroups", string.Empty);

				foreach (NORRIRA.Decoder.Messages.HiSilicon.IeGeranReselectionFrequencyGroupParameters item in ie.FrequencyGroups)
				{
					formatData.BeginArrayItem(parsed_FrequencyGroups_string);

					#region IE

					formatData.BeginIE(IeGeranReselectionFrequencyGroupParameters.GetName(item), IeGeranReselectionFrequencyGroupParameters.GetValueText(item));
					IeGeranReselectionFrequencyGroupParameters.FormatIE(item, formatData, context);
					formatData.EndIE();

					#endregion

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionGeranReselectionParameters ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionGeranReselectionParameters ie)
		{
			return "CellSelectionGeranReselectionParameters";
		}
	}
}
