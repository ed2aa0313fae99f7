using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
	///<summary>
	///CoreLayerName: L3EPS
	///
	///Measurement Report (UL-DCCH)
	///GPP TS 36.331 version 11.0.0 Release 11 chapter 6.2.2
	///
	///ASN1START
	///MeasurementReport_T5FFE6_37FA2 ::= SEQUENCE
	///	{
	///	criticalExtensions1 CHOICE
	///		{
	///		c1                            CHOICE
	///			{
	///			measurementReport_r8          MeasurementReport_r8_IEs,
	///			spare7                        I.0.1.1.6::NULL,
	///			spare6                        I.0.1.1.6::NULL,
	///			spare5                        I.0.1.1.6::NULL,
	///			spare4                        I.0.1.1.6::NULL,
	///			spare3                        I.0.1.1.6::NULL,
	///			spare2                        I.0.1.1.6::NULL,
	///			spare1                        I.0.1.1.6::NULL
	///			},
	///		criticalExtensionsFuture      SEQUENCE {} -- Need OP
	///		}
	///	}
	///ASN1STOP
	///
	///WARNING - The contents of this source file are auto-generated and should NOT be modified. Modifications to this file
	///          will be overwritten upon rebuild.
	///
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.EpsMeasurementReport)]
	[DisplayName("Measurement Report (UL-DCCH)")]
	public static class EpsMeasurementReport
	{
		///<summary>Main formatting method for the message.</summary>
		private static void FormatMessage(Decoder.Messages.L3Eps.EpsMeasurementReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				//Call format method for this message if it exists.
				MethodInfo formatHandler = TextUtility.GetFormatMessageMethod("EpsMeasurementReport", Assembly.GetExecutingAssembly());
				if (formatHandler != null)
				{
					formatHandler.Invoke(null, new object[] { message, formatData, context });
				}
				//message.criticalExtensions1 - Type: Choice
				//Display text according to selected value.
				string criticalExtensions1Text;
				if (message._choice_2 == 0)
					criticalExtensions1Text = "c1";
				else if (message._choice_2 == 1)
					criticalExtensions1Text = "criticalExtensionsFuture";
				else
					criticalExtensions1Text = "";
				formatData.AddField("criticalExtensions1", criticalExtensions1Text);
				if (message.Optionalc1 != null)
				{
					//message.c1 - Type: Choice
					//Display text according to selected value.
					string c1Text;
					if (message.Optionalc1._choice_4 == 0)
						c1Text = "measurementReport-r8";
					else if (message.Optionalc1._choice_4 == 1)
						c1Text = "spare7";
					else if (message.Optionalc1._choice_4 == 2)
						c1Text = "spare6";
					else if (message.Optionalc1._choice_4 == 3)
						c1Text = "spare5";
					else if (message.Optionalc1._choice_4 == 4)
						c1Text = "spare4";
					else if (message.Optionalc1._choice_4 == 5)
						c1Text = "spare3";
					else if (message.Optionalc1._choice_4 == 6)
						c1Text = "spare2";
					else if (message.Optionalc1._choice_4 == 7)
						c1Text = "spare1";
					else
						c1Text = "";
					formatData.AddField("c1", c1Text);
					if (message.Optionalc1.OptionalmeasurementReport_r8 != null)
					{
						//Begin message.measurementReport_r8 - Type: SEQUENCE
						formatData.BeginIE("measurementReport-r8", IeMeasurementReport_r8_IEs.GetValueText(message.Optionalc1.OptionalmeasurementReport_r8));
						IeMeasurementReport_r8_IEs.FormatIE(message.Optionalc1.OptionalmeasurementReport_r8, formatData, context);
						formatData.EndIE();
					}
					//message.spare7 - [optional]
					_ = message.Optionalc1.Optionalspare7;
					//message.spare6 - [optional]
					_ = message.Optionalc1.Optionalspare6;
					//message.spare5 - [optional]
					_ = message.Optionalc1.Optionalspare5;
					//message.spare4 - [optional]
					_ = message.Optionalc1.Optionalspare4;
					//message.spare3 - [optional]
					_ = message.Optionalc1.Optionalspare3;
					//message.spare2 - [optional]
					_ = message.Optionalc1.Optionalspare2;
					//message.spare1 - [optional]
					_ = message.Optionalc1.Optionalspare1;
				}
				_ = message.OptionalcriticalExtensionsFuture;
			}
		} //FormatMessage

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool decoded = false;
			Decoder.Messages.L3Eps.EpsMeasurementReport validMessage = message as Decoder.Messages.L3Eps.EpsMeasurementReport;
			if (validMessage != null)
			{
				FormatMessage(validMessage, formatData, context);
				decoded = true;
			}
			return decoded;
		}
	}
}
