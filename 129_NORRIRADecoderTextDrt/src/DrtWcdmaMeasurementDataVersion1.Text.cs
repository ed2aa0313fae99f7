using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Drt.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.Drt
{
	[DisplayName("DRT WCDMA Measurement Data v1")]
	[global::NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.DrtWcdmaMeasurementDataVersion1)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DrtWcdmaMeasurementDataVersion1
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtWcdmaMeasurementDataVersion1 message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(null, Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("Configuration Id", message.ConfigurationId, new object[0]);
				formatData.AddField("Number of Measurement Record", message.NumberOfMeasurementRecord, new object[0]);
				if (message.MeasurementRecords != null)
				{
					string text = string.Empty;
					formatData.BeginArray("Measurement Records", (object)string.Empty);
					foreach (NORRIRA.Decoder.Messages.Drt.DrtWcdmaMeasurementDataVersion1.MeasurementRecordsElement measurementRecord in message.MeasurementRecords)
					{
						formatData.BeginArrayItem(text);
						formatData.AddField("Timestamp", measurementRecord.Timestamp, new object[0]);
						formatData.AddField("Channel", measurementRecord.Channel, new object[0]);
						formatData.BeginIE("Channel RSSI", IeFloat32Bits.GetValueText(measurementRecord.ChannelRssi));
						IeFloat32Bits.FormatIE(measurementRecord.ChannelRssi, formatData, context);
						formatData.EndIE();
						formatData.AddField("Number of Pilot Measurements", measurementRecord.NumberOfPilotMeasurements, new object[0]);
						string arrayName = string.Empty;
						if (measurementRecord.PilotMeasurements != null)
						{
							formatData.BeginArray("Pilot Measurements", (object)string.Empty);
							foreach (NORRIRA.Decoder.Messages.Drt.DrtWcdmaMeasurementDataVersion1.MeasurementRecordsElement.PilotMeasurementsElement pilotMeasurement in measurementRecord.PilotMeasurements)
							{
								formatData.BeginArrayItem(arrayName);
								formatData.BeginIE("Peak Psch Ec Io", IeFloat32Bits.GetValueText(pilotMeasurement.PeakPschEcIo));
								IeFloat32Bits.FormatIE(pilotMeasurement.PeakPschEcIo, formatData, context);
								formatData.EndIE();
								formatData.BeginIE("Peak Ssch Ec Io", IeFloat32Bits.GetValueText(pilotMeasurement.PeakSschEcIo));
								IeFloat32Bits.FormatIE(pilotMeasurement.PeakSschEcIo, formatData, context);
								formatData.EndIE();
								formatData.BeginIE("Aggregate Cpich Ec Io", IeFloat32Bits.GetValueText(pilotMeasurement.AggregateCpichEcIo));
								IeFloat32Bits.FormatIE(pilotMeasurement.AggregateCpichEcIo, formatData, context);
								formatData.EndIE();
								formatData.BeginIE("Cpich Sir", IeFloat32Bits.GetValueText(pilotMeasurement.CpichSir));
								IeFloat32Bits.FormatIE(pilotMeasurement.CpichSir, formatData, context);
								formatData.EndIE();
								formatData.BeginIE("Peak Cpich Ec Io", IeFloat32Bits.GetValueText(pilotMeasurement.PeakCpichEcIo));
								IeFloat32Bits.FormatIE(pilotMeasurement.PeakCpichEcIo, formatData, context);
								formatData.EndIE();
								formatData.BeginIE("Cpich Delay Spread", IeFloat32Bits.GetValueText(pilotMeasurement.CpichDelaySpread));
								IeFloat32Bits.FormatIE(pilotMeasurement.CpichDelaySpread, formatData, context);
								formatData.EndIE();
								formatData.AddField("Rake Count", pilotMeasurement.RakeCount, new object[0]);
								formatData.BeginIE("Cfo", IeFloat32Bits.GetValueText(pilotMeasurement.Cfo));
								IeFloat32Bits.FormatIE(pilotMeasurement.Cfo, formatData, context);
								formatData.EndIE();
								formatData.AddField("PSC", pilotMeasurement.Psc, new object[0]);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Drt.DrtWcdmaMeasurementDataVersion1 drtWcdmaMeasurementDataVersion = message as NORRIRA.Decoder.Messages.Drt.DrtWcdmaMeasurementDataVersion1;
			if ((object)drtWcdmaMeasurementDataVersion != null)
			{
				FormatMessage(drtWcdmaMeasurementDataVersion, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
