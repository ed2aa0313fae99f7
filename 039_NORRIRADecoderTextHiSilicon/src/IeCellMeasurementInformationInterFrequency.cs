using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellMeasurementInformationInterFrequency
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformationInterFrequency ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("InterFreqNum", ie.InterFreqNum);

			string parsed_InterFrequencyResultList_string = string.Empty;
			if (ie.InterFrequencyResultList != null)
			{

				formatData.BeginArray("InterFrequencyResultList", string.Empty);

				foreach (NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformationInterFrequencyChannelInfo item in ie.InterFrequencyResultList)
				{
					formatData.BeginArrayItem(parsed_InterFrequencyResultList_string);

					IeCellMeasurementInformationInterFrequencyChannelInfo.FormatIE(item, formatData, context);

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformationInterFrequency ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformationInterFrequency ie)
		{
			return "CellMeasurementInformationInterFrequency";
		}
	}
}
