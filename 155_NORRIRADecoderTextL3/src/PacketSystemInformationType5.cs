using System;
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
[DisplayName("Packet System Information Type 5")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
[Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_PACKET_SYSTEM_INFORMATION_TYPE_5)]
public static class PacketSystemInformationType5
{
	private static void FormatMessage(Messages.L3.PacketSystemInformationType5 message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// Call format message from base class.

			var textMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());

			if (textMessageInfo != null)
			{
				// Call FormatMessage.

				textMessageInfo.Invoke(null, new object[] { message, formatData, context });
			}



			{
				// Format Page Mode

				IePageMode.FormatIE(message.pageMode, formatData, context);
			}


			{
				// Format PSI5_CHANGE_MARK

				formatData.AddField("PSI5_CHANGE_MARK", message.PSI5_CHANGE_MARK);
			}


			{
				// Format PSI5_INDEX

				formatData.AddField("PSI5_INDEX", message.PSI5_INDEX);
			}


			{
				// Format PSI5_COUNT

				formatData.AddField("PSI5_COUNT", message.PSI5_COUNT);
			}


			if (message.OptionalncMeasurementParameters != null)
			{
				{
					// Format ncMeasurementParameters

					formatData.BeginIE(IeNC_MeasurementParametersStruct.GetName(message.OptionalncMeasurementParameters), IeNC_MeasurementParametersStruct.GetValueText(message.OptionalncMeasurementParameters));

					IeNC_MeasurementParametersStruct.FormatIE(message.OptionalncMeasurementParameters, formatData, context);

					formatData.EndIE();
				}

			}


			if (message.OptionalEXT != null)
			{
				if (message.OptionalEXT.OptionalR99 != null)
				{
					if (message.OptionalEXT.OptionalR99.OptionalenhReportingParameters != null)
					{
						{
							// Format enhReportingParameters

							formatData.BeginIE(IeEnhReportingParameters.GetName(message.OptionalEXT.OptionalR99.OptionalenhReportingParameters), IeEnhReportingParameters.GetValueText(message.OptionalEXT.OptionalR99.OptionalenhReportingParameters));

							IeEnhReportingParameters.FormatIE(message.OptionalEXT.OptionalR99.OptionalenhReportingParameters, formatData, context);

							formatData.EndIE();
						}

					}


					if (message.OptionalEXT.OptionalR99.OptionalEXT2 != null)
					{
						if (message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5 != null)
						{
							if (message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.Optionalparams_kwd != null)
							{
								{
									// Format params_kwd

									formatData.BeginIE(IeGprs3gAdditionalMeasurementParametersDescription2Struct.GetName(message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.Optionalparams_kwd), IeGprs3gAdditionalMeasurementParametersDescription2Struct.GetValueText(message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.Optionalparams_kwd));

									IeGprs3gAdditionalMeasurementParametersDescription2Struct.FormatIE(message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.Optionalparams_kwd, formatData, context);

									formatData.EndIE();
								}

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
		var typedMessage = message as Messages.L3.PacketSystemInformationType5;

		if (typedMessage != null)
		{
			FormatMessage(typedMessage, formatData, context);
			result = true;
		}

		return result;
	}

}
}
