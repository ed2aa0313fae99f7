using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedMeasurementsConfigurationInfo
	{			
		/// <summary>
		/// Outputs the fields and values of IeLoggedMeasurementsConfigurationInfo to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasurementsConfigurationInfo ie, FormatData formatData, TextDecoderContext context)
		{
			//Bit string ID:umts-message-content-l3-IE-LoggedMeasurementsConfigurationInfo-absoluteTimeInfo
			//Bit String: fieldname=absoluteTimeInfo
			StringBuilder absoluteTimeInfo_b = new StringBuilder();
			if (ie._BitStringArray_absoluteTimeInfo != null)
			{
				foreach (byte absoluteTimeInfo_e in ie._BitStringArray_absoluteTimeInfo)
				{
					absoluteTimeInfo_b.Append(string.Format("{0}", absoluteTimeInfo_e));
				}
			}
			
			//Output field
			var absoluteTimeInfo_val = absoluteTimeInfo_b.ToString();
			{
				string val = string.Empty;
				if (ie._BitStringArray_absoluteTimeInfo != null)
				{
					formatData.BeginArray("absoluteTimeInfo", absoluteTimeInfo_val);
					foreach (byte absoluteTimeInfo_e in ie._BitStringArray_absoluteTimeInfo)
					{
						val = string.Format("{0}", absoluteTimeInfo_e);
						formatData.BeginArrayItem(val);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			
			//Enumeration ID:umts-message-content-l3-IE-LoggedMeasurementsConfigurationInfo-loggingDuration
			//Output field
			{
				string val = string.Empty;
				if (ie.loggingDuration == (int)0) { val = @"min10"; }
					else if (ie.loggingDuration == (int)1) { val = @"min20"; }
					else if (ie.loggingDuration == (int)2) { val = @"min40"; }
					else if (ie.loggingDuration == (int)3) { val = @"hr1"; }
					else if (ie.loggingDuration == (int)4) { val = @"hr1min30"; }
					else if (ie.loggingDuration == (int)5) { val = @"hr2"; }
					else if (ie.loggingDuration == (int)6) { val = @"spare2"; }
					else if (ie.loggingDuration == (int)7) { val = @"spare1"; }
					else { val = "ERROR Unknown enum"; }
				formatData.AddField("loggingDuration", val);
			}
			
			//Enumeration ID:umts-message-content-l3-IE-LoggedMeasurementsConfigurationInfo-loggingInterval
			//Output field
			{
				string val = string.Empty;
				if (ie.loggingInterval == (int)0) { val = @"li128"; }
					else if (ie.loggingInterval == (int)1) { val = @"li256"; }
					else if (ie.loggingInterval == (int)2) { val = @"li512"; }
					else if (ie.loggingInterval == (int)3) { val = @"li1024"; }
					else if (ie.loggingInterval == (int)4) { val = @"li2048"; }
					else if (ie.loggingInterval == (int)5) { val = @"li3072"; }
					else if (ie.loggingInterval == (int)6) { val = @"li4096"; }
					else if (ie.loggingInterval == (int)7) { val = @"li6144"; }
					else { val = "ERROR Unknown enum"; }
				formatData.AddField("loggingInterval", val);
			}

			//IE
			formatData.BeginIE("traceReference", IeTraceReference.GetValueText(ie.traceReference));
			ie.traceReference.FormatIE(formatData: formatData, context: context);
			formatData.EndIE();

			//IE
			formatData.BeginIE("traceRecordingSession", IeTraceRecordingSession.GetValueText(ie.traceRecordingSession));
			ie.traceRecordingSession.FormatIE(formatData: formatData, context: context);

			formatData.EndIE();

			//IE
			formatData.BeginIE("tce-Id", IeTCE_Id.GetValueText(ie.tce_Id));
			ie.tce_Id.FormatIE(formatData: formatData, context: context);

			formatData.EndIE();
			
			//Sequence: umts-message-content-l3-IE-LoggedMeasurementsConfigurationInfo-areaConfiguration
			{
				if (ie.OptionalareaConfiguration != null)
				{
									//Output CHOICE field
				{
					string val = string.Empty;
					if (ie.OptionalareaConfiguration._choice_2 == 0) { val = @"cellIDList"; }
						else if (ie.OptionalareaConfiguration._choice_2 == 1) { val = @"locationAreaList"; }
						else if (ie.OptionalareaConfiguration._choice_2 == 2) { val = @"routingAreaList"; }
						else { val = "ERROR Unknown choice"; }
					formatData.AddField("areaConfiguration", val);
				}

				
				//Type: umts-message-content-l3-IE-LoggedMeasurementsConfigurationInfo-areaConfiguration-cellIDList
				if (ie.OptionalareaConfiguration.OptionalcellIDList != null)
				{
					string valParent = string.Empty;
					if (ie.OptionalareaConfiguration.OptionalcellIDList._sequence_1 != null)
					{
						formatData.BeginArray("cellIDList", string.Empty);
						foreach (var _fif_e in ie.OptionalareaConfiguration.OptionalcellIDList._sequence_1)
						{
							formatData.BeginArrayItem(valParent);
							_fif_e.FormatIE(formatData:formatData, context:context);
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}

				}
				
				//Type: umts-message-content-l3-IE-LoggedMeasurementsConfigurationInfo-areaConfiguration-locationAreaList
				if (ie.OptionalareaConfiguration.OptionallocationAreaList != null)
				{
					string valParent = string.Empty;
					if (ie.OptionalareaConfiguration.OptionallocationAreaList._sequence_2 != null)
					{
						formatData.BeginArray("locationAreaList", string.Empty);
						foreach (var _fif_e in ie.OptionalareaConfiguration.OptionallocationAreaList._sequence_2)
						{
							formatData.BeginArrayItem(valParent);
							_fif_e.FormatIE(formatData:formatData, context:context);
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}

				}
				
				//Type: umts-message-content-l3-IE-LoggedMeasurementsConfigurationInfo-areaConfiguration-routingAreaList
				if (ie.OptionalareaConfiguration.OptionalroutingAreaList != null)
				{
					string valParent = string.Empty;
					if (ie.OptionalareaConfiguration.OptionalroutingAreaList._sequence_3 != null)
					{
						formatData.BeginArray("routingAreaList", string.Empty);
						foreach (var _fif_e in ie.OptionalareaConfiguration.OptionalroutingAreaList._sequence_3)
						{
							formatData.BeginArrayItem(valParent);
							_fif_e.FormatIE(formatData:formatData, context:context);
							formatData.EndArrayItem();
						}

						formatData.EndArray();
					}
				}

				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasurementsConfigurationInfo ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasurementsConfigurationInfo ie)
		{
			return "LoggedMeasurementsConfigurationInfo";
		}
	}
}
