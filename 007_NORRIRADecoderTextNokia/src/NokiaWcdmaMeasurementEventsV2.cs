namespace NORRIRA.Decoder.Text.Nokia
{

	using static System.Math;
using Messages.Nokia;
using Framework;
using Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using Framework.MessageIdentification;
using IdentityRepository;
using System.ComponentModel;
using sys = System;
using reflect = System.Reflection;
using IO = System.IO;
using cd = System.CodeDom.Compiler;

	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.SharedUtility;
	using IeShowRemainingBits = NORRIRA.Decoder.Text.SharedUtility.IeShowRemainingBits;
	/// <summary>
	/// Message formatter for message type: NokiaWcdmaMeasurementEventsV2
	/// </summary>
	[Message(MessageIdentity.NokiaWcdmaMeasurementEventsV2)]
	[DisplayName("WCDMA Measurement Events V2")]
	[cd.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaWcdmaMeasurementEventsV2
	{
		/// <summary>
		/// Formats the message.
		/// </summary>
		private static void FormatMessage(Messages.Nokia.NokiaWcdmaMeasurementEventsV2 message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatModemMessage", reflect.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("measId", message.measId);
				formatData.AddField("measType", string.Format("{0} ({1})", message.measType, Tables.MeasTypeTableTable.Lookup(message.measType)), new object[] {  });
				var eventInfo=string.Empty;
				if (message.measType == 0)
				{
					eventInfo=string.Format("{0}", Tables.IntraFreqMeasEventTableTable.Lookup(message.eventInfo));
				}
				else
				{
					if (message.measType == 1)
					{
						eventInfo=string.Format("{0}", Tables.InterFreqMeasEventTableTable.Lookup(message.eventInfo));
					}
					else
					{
						if (message.measType == 2)
						{
							eventInfo=string.Format("{0}", Tables.InterRatMeasEventTableTable.Lookup(message.eventInfo));
						}
						else
						{
							if (message.measType == 3)
							{
								eventInfo=string.Format("{0}", Tables.TvmMeasEventTableTable.Lookup(message.eventInfo));
							}
							else
							{
								if (message.measType == 4)
								{
									eventInfo=string.Format("{0}", Tables.QualityMeasEventTableTable.Lookup(message.eventInfo));
								}
								else
								{
									if (message.measType == 5)
									{
										eventInfo=string.Format("{0}", Tables.UeInternalMeasEventTableTable.Lookup(message.eventInfo));
									}
									else
									{
										eventInfo="";
									}
								}
							}
						}
					}
				}
				formatData.AddField("Event Info", eventInfo, new object[] {  });
				formatData.AddField("Event Count", message.eventCount);
				var intraFreqEventArray_Text=string.Empty;
				if (message.OptionalintraFreqEventArray != null)
				{
					formatData.BeginArray("Optional intraFreq Event Array", string.Empty);
					foreach (var element in message.OptionalintraFreqEventArray)
					{
						formatData.BeginArrayItem(intraFreqEventArray_Text);
						formatData.BeginIE("IntraFreq Meas Event Info", IeIntraFreqMeasEventInfo.GetValueText(element));
						IeIntraFreqMeasEventInfo.FormatIE(element,formatData,context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				var interFreqEventArray_Text=string.Empty;
				if (message.OptionalinterFreqEventArray != null)
				{
					formatData.BeginArray("Optional interFreq Event Array", string.Empty);
					foreach (var element in message.OptionalinterFreqEventArray)
					{
						formatData.BeginArrayItem(interFreqEventArray_Text);
						formatData.BeginIE("InterFreq Meas Event Info", IeInterFreqMeasEventInfo.GetValueText(element));
						IeInterFreqMeasEventInfo.FormatIE(element,formatData,context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				var interRatEventArray_Text=string.Empty;
				if (message.OptionalinterRatEventArray != null)
				{
					formatData.BeginArray("Optional interRat Event Array", string.Empty);
					foreach (var element in message.OptionalinterRatEventArray)
					{
						formatData.BeginArrayItem(interRatEventArray_Text);
						formatData.BeginIE("InterRat Meas Event Info", IeInterRatMeasEventInfo.GetValueText(element));
						IeInterRatMeasEventInfo.FormatIE(element,formatData,context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				var tvmEventArray_Text=string.Empty;
				if (message.OptionaltvmEventArray != null)
				{
					formatData.BeginArray("Optional tvm Event Array", string.Empty);
					foreach (var element in message.OptionaltvmEventArray)
					{
						formatData.BeginArrayItem(tvmEventArray_Text);
						formatData.BeginIE("Tvm Meas Event Info", IeTvmMeasEventInfo.GetValueText(element));
						IeTvmMeasEventInfo.FormatIE(element,formatData,context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				var qualityEventArray_Text=string.Empty;
				if (message.OptionalqualityEventArray != null)
				{
					formatData.BeginArray("Optional quality Event Array", string.Empty);
					foreach (var element in message.OptionalqualityEventArray)
					{
						formatData.BeginArrayItem(qualityEventArray_Text);
						formatData.BeginIE("Quality Meas Event Info", IeQualityMeasEventInfo.GetValueText(element));
						IeQualityMeasEventInfo.FormatIE(element,formatData,context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				var internalEventArray_Text=string.Empty;
				if (message.OptionalinternalEventArray != null)
				{
					formatData.BeginArray("Optional internal Event Array", string.Empty);
					foreach (var element in message.OptionalinternalEventArray)
					{
						formatData.BeginArrayItem(internalEventArray_Text);
						formatData.BeginIE("Ue Internal Meas Event Info V2", IeUeInternalMeasEventInfoV2.GetValueText(element));
						IeUeInternalMeasEventInfoV2.FormatIE(element,formatData,context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				var optionaluePosEventArray_Text=string.Empty;
				if (message.OptionaluePosEventArray != null)
				{
					formatData.BeginArray("Optional uePosEvent Array", string.Empty);
					foreach (var element in message.OptionaluePosEventArray)
					{
						formatData.BeginArrayItem(optionaluePosEventArray_Text);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				IeShowRemainingBits.FormatIE(message.ShowRemainingBits, formatData, context);
			}
		}
		/// <summary>
		/// Formats the message.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var it = false;
			var TargetMessage = message as Messages.Nokia.NokiaWcdmaMeasurementEventsV2;
			if (TargetMessage != null)
			{
				FormatMessage(TargetMessage,formatData,context);
				it = true;
			}
			return it;
		}
	}
}
