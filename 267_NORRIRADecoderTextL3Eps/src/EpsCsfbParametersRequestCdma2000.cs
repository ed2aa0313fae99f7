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
	///CSFB Parameters Request CDMA2000 (UL-DCCH)
	///GPP TS 36.331 version 11.0.0 Release 11 chapter 6.2.2
	///
	///ASN1START
	///CSFBParametersRequestCDMA2000_OPA38_356D2 ::= SEQUENCE
	///	{
	///	criticalExtensions CHOICE
	///		{
	///		csfbParametersRequestCDMA2000_r8   CSFBParametersRequestCDMA2000_r8_IEs
	///		CSFBParametersRequestCDMA2000_r8_IEs ::= SEQUENCE
	///			{
	///			nonCriticalExtension           SEQUENCE { } OPTIONAL
	///			}
	///		,
	///		criticalExtensionsFuture           SEQUENCE {} -- Need OP
	///		}
	///	}
	///ASN1STOP
	///
	///WARNING - The contents of this source file are auto-generated and should NOT be modified. Modifications to this file
	///          will be overwritten upon rebuild.
	///
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.EpsCsfbParametersRequestCdma2000)]
	[DisplayName("CSFB Parameters Request CDMA2000 (UL-DCCH)")]
	public static class EpsCsfbParametersRequestCdma2000
	{
		///<summary>Main formatting method for the message.</summary>
		private static void FormatMessage(Decoder.Messages.L3Eps.EpsCsfbParametersRequestCdma2000 message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				//Call format method for this message if it exists.
				MethodInfo formatHandler = TextUtility.GetFormatMessageMethod("EpsCsfbParametersRequestCdma2000", Assembly.GetExecutingAssembly());
				if (formatHandler != null)
				{
					formatHandler.Invoke(null, new object[] { message, formatData, context });
				}
				//message.criticalExtensions - Type: Choice
				//Display text according to selected value.
				string criticalExtensionsText;
				if (message._choice_2 == 0)
					criticalExtensionsText = "csfbParametersRequestCDMA2000-r8";
				else if (message._choice_2 == 1)
					criticalExtensionsText = "criticalExtensionsFuture";
				else
					criticalExtensionsText = "";
				formatData.AddField("criticalExtensions", criticalExtensionsText);
				if (message.OptionalcsfbParametersRequestCDMA2000_r8 != null)
				{
					//Begin message.csfbParametersRequestCDMA2000_r8 - Type: SEQUENCE
					formatData.BeginIE("csfbParametersRequestCDMA2000-r8", IeCSFBParametersRequestCDMA2000_r8_IEs.GetValueText(message.OptionalcsfbParametersRequestCDMA2000_r8));
					IeCSFBParametersRequestCDMA2000_r8_IEs.FormatIE(message.OptionalcsfbParametersRequestCDMA2000_r8, formatData, context);
					formatData.EndIE();
				}
				_ = message.OptionalcriticalExtensionsFuture;
			}
		} //FormatMessage

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool decoded = false;
			Decoder.Messages.L3Eps.EpsCsfbParametersRequestCdma2000 validMessage = message as Decoder.Messages.L3Eps.EpsCsfbParametersRequestCdma2000;
			if (validMessage != null)
			{
				FormatMessage(validMessage, formatData, context);
				decoded = true;
			}
			return decoded;
		}
	}
}
