using System.ComponentModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.Reflection;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[DisplayName("Immediate Assignment Extended")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.ImmediateAssignmentExtended)]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class ImmediateAssignmentExtended
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ImmediateAssignmentExtended message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				System.Reflection.MethodInfo preFormatMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (preFormatMethod != null)
				{
					preFormatMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeFeatureIndicator.GetName(message.FeatureIndicator), IeFeatureIndicator.GetValueText(message.FeatureIndicator));
				IeFeatureIndicator.FormatIE(message.FeatureIndicator, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeRR_PageMode.GetName(message.PageMode), IeRR_PageMode.GetValueText(message.PageMode));
				IeRR_PageMode.FormatIE(message.PageMode, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeChannelDescription.GetName(message.ChanDesc1), IeChannelDescription.GetValueText(message.ChanDesc1));
				IeChannelDescription.FormatIE(message.ChanDesc1, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeRequestReference.GetName(message.ReqRef1), IeRequestReference.GetValueText(message.ReqRef1));
				IeRequestReference.FormatIE(message.ReqRef1, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeTimingAdvance.GetName(message.TimingAdv1), IeTimingAdvance.GetValueText(message.TimingAdv1));
				IeTimingAdvance.FormatIE(message.TimingAdv1, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeChannelDescription.GetName(message.ChanDesc2), IeChannelDescription.GetValueText(message.ChanDesc2));
				IeChannelDescription.FormatIE(message.ChanDesc2, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeRequestReference.GetName(message.ReqRef2), IeRequestReference.GetValueText(message.ReqRef2));
				IeRequestReference.FormatIE(message.ReqRef2, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeTimingAdvance.GetName(message.TimingAdv2), IeTimingAdvance.GetValueText(message.TimingAdv2));
				IeTimingAdvance.FormatIE(message.TimingAdv2, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeMobileAllocation.GetName(message.MobAlloc), IeMobileAllocation.GetValueText(message.MobAlloc));
				IeMobileAllocation.FormatIE(message.MobAlloc, formatData, context);
				formatData.EndIE();
				if (message.OptionalStartingTime != null)
				{
					formatData.BeginIE(IeStartingTime.GetName(message.OptionalStartingTime), IeStartingTime.GetValueText(message.OptionalStartingTime));
					IeStartingTime.FormatIE(message.OptionalStartingTime, formatData, context);
					formatData.EndIE();
				}
				formatData.BeginIE("RestOctets", IeIAX_RestOctets.GetValueText(message.RestOctets));
				IeIAX_RestOctets.FormatIE(message.RestOctets, formatData, context);
				formatData.EndIE();
			}
		}
		[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(
				NORRIRA.DataModel.Message message,
				NORRIRA.Decoder.Framework.Text.FormatData formatData,
				NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.L3.ImmediateAssignmentExtended typedMessage = message as NORRIRA.Decoder.Messages.L3.ImmediateAssignmentExtended;
			if (typedMessage != null)
			{
				NORRIRA.Decoder.Text.L3.ImmediateAssignmentExtended.FormatMessage(typedMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
	}
}
