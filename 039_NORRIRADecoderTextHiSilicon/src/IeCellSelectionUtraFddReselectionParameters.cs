using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellSelectionUtraFddReselectionParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionUtraFddReselectionParameters ie, FormatData formatData, TextDecoderContext context)
		{
			#region IE

			formatData.BeginIE(IeCellSelectionInterRatTReselectionParameters.GetName(ie.TReselectionParameters), IeCellSelectionInterRatTReselectionParameters.GetValueText(ie.TReselectionParameters));
			IeCellSelectionInterRatTReselectionParameters.FormatIE(ie.TReselectionParameters, formatData, context);
			formatData.EndIE();

			#endregion
			formatData.AddField("NumberOfUarfcns", ie.NumberOfUarfcns);

			string parsed_FrequencyParameters_string = string.Empty;

			if (ie.FrequencyParameters != null)
			{
				formatData.BeginArray("FrequencyParameters", string.Empty);
				foreach (NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionUtraFddReselectionFrequencyParameters item in ie.FrequencyParameters)
				{
					formatData.BeginArrayItem(parsed_FrequencyParameters_string);

					#region IE

					formatData.BeginIE(IeCellSelectionUtraFddReselectionFrequencyParameters.GetName(item), IeCellSelectionUtraFddReselectionFrequencyParameters.GetValueText(item));
					IeCellSelectionUtraFddReselectionFrequencyParameters.FormatIE(item, formatData, context);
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
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionUtraFddReselectionParameters ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCellSelectionUtraFddReselectionParameters ie)
		{
			return "CellSelectionUtraFddReselectionParameters";
		}
	}
}
