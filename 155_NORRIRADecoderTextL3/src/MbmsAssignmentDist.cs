using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("MBMS Assignment (Distribution)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)4138)]
	public static class MbmsAssignmentDist
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MbmsAssignmentDist message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));
				IePageMode.FormatIE(message.pageMode, formatData, context);
				formatData.EndIE();
				if (message.OptionalSESS_ID != null)
				{
					formatData.AddField("MBMS Session Identity", message.OptionalSESS_ID.mbmsSessionIdentity);
				}
				if (message.OptionalREJECT != null)
				{
					formatData.BeginIE("Assignment reject. No point-to-multipoint channel is established for the MBMS session", IeDummyIE.GetValueText(message.OptionalREJECT.reject));
					IeDummyIE.FormatIE(message.OptionalREJECT.reject, formatData, context);
					formatData.EndIE();
					formatData.AddField("RejectCause", string.Format("({0}) {1}", message.OptionalREJECT.RejectCause, RejectCauseTable.Lookup(message.OptionalREJECT.RejectCause)));
					if (message.OptionalREJECT.OptionalestimatedSessionDuration != null)
					{
						formatData.BeginIE("Estimated Session Duration", IeEstimatedSessionDuration.GetValueText(message.OptionalREJECT.OptionalestimatedSessionDuration));
						IeEstimatedSessionDuration.FormatIE(message.OptionalREJECT.OptionalestimatedSessionDuration, formatData, context);
						formatData.EndIE();
					}
				}
				if (message.OptionalESTABLISH != null)
				{
					formatData.BeginIE("A point-to-multipoint channel is established for the MBMS session", IeDummyIE.GetValueText(message.OptionalESTABLISH.establish));
					IeDummyIE.FormatIE(message.OptionalESTABLISH.establish, formatData, context);
					formatData.EndIE();
					formatData.BeginIE(IeMbmsBearerDescriptionStruct.GetName(message.OptionalESTABLISH.mbmsBearerDescriptionStruct), IeMbmsBearerDescriptionStruct.GetValueText(message.OptionalESTABLISH.mbmsBearerDescriptionStruct));
					IeMbmsBearerDescriptionStruct.FormatIE(message.OptionalESTABLISH.mbmsBearerDescriptionStruct, formatData, context);
					formatData.EndIE();
					formatData.BeginIE("Estimated Session Duration", IeEstimatedSessionDuration.GetValueText(message.OptionalESTABLISH.estimatedSessionDuration));
					IeEstimatedSessionDuration.FormatIE(message.OptionalESTABLISH.estimatedSessionDuration, formatData, context);
					formatData.EndIE();
					formatData.BeginIE(IeMbmsInBandSignalingIndicator.GetName(message.OptionalESTABLISH.mbmsInBandSignalingIndicator), IeMbmsInBandSignalingIndicator.GetValueText(message.OptionalESTABLISH.mbmsInBandSignalingIndicator));
					IeMbmsInBandSignalingIndicator.FormatIE(message.OptionalESTABLISH.mbmsInBandSignalingIndicator, formatData, context);
					formatData.EndIE();
				}
			}
		}

		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool Decoded = false;
			NORRIRA.Decoder.Messages.L3.MbmsAssignmentDist decodableMessage = message as NORRIRA.Decoder.Messages.L3.MbmsAssignmentDist;

			if (decodableMessage != null)
			{
				FormatMessage(decodableMessage, formatData, context);
				Decoded = true;
			}

			return Decoded;
		}
	}
}
