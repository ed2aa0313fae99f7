using System.ComponentModel;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;

/// <summary>
/// Extended GPRS RLC MAC Control Functions.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("Packet Measurement Report")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
[Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_PACKET_MEASUREMENT_REPORT)]
public static class PacketMeasurementReport
{
	private static void FormatMessage(Messages.L3.PacketMeasurementReport message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// Call format message from base class.

			var textMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacUplinkMessage", Assembly.GetExecutingAssembly());

			if (textMessageInfo != null)
			{
				// Call FormatMessage.

				textMessageInfo.Invoke(null, new object[] { message, formatData, context });
			}



			{
				// Format TLLI

				IeTlli.FormatIE(message.Tlli, formatData, context);
			}

			if (message.OptionalPSI5 != null)
			{
				{
					// Format PSI5_CHANGE_MARK

					formatData.AddField("PSI5_CHANGE_MARK", message.OptionalPSI5.PSI5_CHANGE_MARK);
				}

			}


			if (message.OptionalnC_MeasurementReport != null)
			{
				{
					// Format NC_MeasurementReport

					formatData.BeginIE(IeNC_MeasurementReportStruct_11_2_9.GetName(message.OptionalnC_MeasurementReport), IeNC_MeasurementReportStruct_11_2_9.GetValueText(message.OptionalnC_MeasurementReport));

					IeNC_MeasurementReportStruct_11_2_9.FormatIE(message.OptionalnC_MeasurementReport, formatData, context);

					formatData.EndIE();
				}

			}


			if (message.OptionalMORE1 != null)
			{
				if (message.OptionalMORE1.OptionalR99 != null)
				{
					if (message.OptionalMORE1.OptionalR99.OptionalBITS != null)
					{
						if (message.OptionalMORE1.OptionalR99.OptionalBITS.OptionalBA != null)
						{
							{
								// Format BA_USED

								formatData.AddField("BA_USED", message.OptionalMORE1.OptionalR99.OptionalBITS.OptionalBA.BA_USED);
							}


							{
								// Format _3G_BA_USED

								formatData.AddField("3G_BA_USED", message.OptionalMORE1.OptionalR99.OptionalBITS.OptionalBA._3G_BA_USED);
							}

						}


						if (message.OptionalMORE1.OptionalR99.OptionalBITS.OptionalPSI3 != null)
						{
							{
								// Format PSI3_CHANGE_MARK

								formatData.AddField("PSI3_CHANGE_MARK", message.OptionalMORE1.OptionalR99.OptionalBITS.OptionalPSI3.PSI3_CHANGE_MARK);
							}

						}


						{
							// Format PMO_USED

							formatData.AddField("PMO_USED", message.OptionalMORE1.OptionalR99.OptionalBITS.PMO_USED);
						}

					}


					if (message.OptionalMORE1.OptionalR99.Optional_3G_MeasurementReport != null)
					{
						{
							// Format _3G_MeasurementReport

							formatData.BeginIE(Ie_3G_MeasurementReportStruct.GetName(message.OptionalMORE1.OptionalR99.Optional_3G_MeasurementReport), Ie_3G_MeasurementReportStruct.GetValueText(message.OptionalMORE1.OptionalR99.Optional_3G_MeasurementReport));

							Ie_3G_MeasurementReportStruct.FormatIE(message.OptionalMORE1.OptionalR99.Optional_3G_MeasurementReport, formatData, context);

							formatData.EndIE();
						}

					}


					if (message.OptionalMORE1.OptionalR99.OptionalMORE2 != null)
					{
						if (message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5 != null)
						{
							if (message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.Optionalext != null)
							{
								formatData.BeginIE(IeG_RNTI_extension.GetName(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.Optionalext), IeG_RNTI_extension.GetValueText(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.Optionalext));

								// None of the IEs is standard, fall back to custom implementation.

								IeG_RNTI_extension.FormatIE(message.OptionalMORE1.OptionalR99.OptionalMORE2.OptionalR5.Optionalext, formatData, context);

								formatData.EndIE();
							}
						}
					}

				}

			}

		}
	}

    [Obfuscation(Feature = "renaming", Exclude = true)]
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		var result = false;
		var typedMessage = message as Messages.L3.PacketMeasurementReport;

		if (typedMessage != null)
		{
			FormatMessage(typedMessage, formatData, context);
			result = true;
		}

		return result;
	}

}
}
