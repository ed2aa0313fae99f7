using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTupMeasurementReportGen2_Packet_ILevel
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Packet_ILevel ie, FormatData formatData, TextDecoderContext context)
		{
			// **********************************
			// ******* timeslotLevel                 *******
			// **********************************
			string arrayIndexStr = string.Empty;
			if(ie.TimeslotLevel != null)
			{
				formatData.BeginArray("timeslotLevel", string.Empty);
				foreach(NORRIRA.Decoder.Messages.Tup.IeTupSignalStrengthValue8Bit el in ie.TimeslotLevel)
				{
					formatData.BeginArrayItem(arrayIndexStr);
					formatData.BeginIE("tupSignalStrengthValue8Bit", IeTupSignalStrengthValue8Bit.GetValueText(el));
					IeTupSignalStrengthValue8Bit.FormatIE(el, formatData,context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Packet_ILevel ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupMeasurementReportGen2_Packet_ILevel ie)
		{
			return "TupMeasurementReportGen2_Packet_ILevel";
		}
	} //< TupMeasurementReportGen2_Packet_ILevel
} //< Namespace
