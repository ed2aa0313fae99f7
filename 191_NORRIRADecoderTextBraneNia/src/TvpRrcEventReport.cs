#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Text.BraneNia;
    using System.Text;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using msg = NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using msg_L3 = NORRIRA.Decoder.Messages.L3;
    using msg_L3Eps = NORRIRA.Decoder.Messages.L3Eps;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)20778)]
	[DisplayName("RRC Event Report")]
	public static class TvpRrcEventReport
	{
		private static void FormatMessage(msg.TvpRrcEventReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (FormatMessageMethod != null)
				{
					FormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}
				if (message.Optionaltimer != null)
				{
					formatData.BeginIE(IeRrcTimer.GetName(message.Optionaltimer), IeRrcTimer.GetValueText(message.Optionaltimer));
					IeRrcTimer.FormatIE(message.Optionaltimer, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalcounter != null)
				{
					formatData.BeginIE(IeRrcCounter.GetName(message.Optionalcounter), IeRrcCounter.GetValueText(message.Optionalcounter));
					IeRrcCounter.FormatIE(message.Optionalcounter, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalcause != null)
				{
					formatData.BeginIE(IeRrcFailure.GetName(message.Optionalcause), IeRrcFailure.GetValueText(message.Optionalcause));
					IeRrcFailure.FormatIE(message.Optionalcause, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalerrorCause != null)
				{
					formatData.BeginIE(IeRrcProtErr.GetName(message.OptionalerrorCause), IeRrcProtErr.GetValueText(message.OptionalerrorCause));
					IeRrcProtErr.FormatIE(message.OptionalerrorCause, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalreleaseCause != null)
				{
					formatData.BeginIE(IeRrcReleaseCause.GetName(message.OptionalreleaseCause), IeRrcReleaseCause.GetValueText(message.OptionalreleaseCause));
					IeRrcReleaseCause.FormatIE(message.OptionalreleaseCause, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalinternalEvent != null)
				{
					formatData.BeginIE(IeRrcInternalEvent.GetName(message.OptionalinternalEvent), IeRrcInternalEvent.GetValueText(message.OptionalinternalEvent));
					IeRrcInternalEvent.FormatIE(message.OptionalinternalEvent, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalDCCHMessage != null)
				{
					formatData.BeginIE(IeRrcDCCHMessage.GetName(message.OptionalDCCHMessage), IeRrcDCCHMessage.GetValueText(message.OptionalDCCHMessage));
					IeRrcDCCHMessage.FormatIE(message.OptionalDCCHMessage, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalCCCHMessage != null)
				{
					formatData.BeginIE(IeRrcCCCHMessage.GetName(message.OptionalCCCHMessage), IeRrcCCCHMessage.GetValueText(message.OptionalCCCHMessage));
					IeRrcCCCHMessage.FormatIE(message.OptionalCCCHMessage, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalhoFailure != null)
				{
					formatData.BeginIE(IeRrcInterRatHoFailure.GetName(message.OptionalhoFailure), IeRrcInterRatHoFailure.GetValueText(message.OptionalhoFailure));
					IeRrcInterRatHoFailure.FormatIE(message.OptionalhoFailure, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalcellReselectionG2U != null)
				{
					formatData.BeginIE("Cell Reselection G2U Start", IeEventRATChangeStart1.GetValueText(message.OptionalcellReselectionG2U));
					IeEventRATChangeStart1.FormatIE(message.OptionalcellReselectionG2U, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalcellReselectionU2G != null)
				{
					formatData.BeginIE("Cell Reselection U2G Start", IeEventRATChangeStart2.GetValueText(message.OptionalcellReselectionU2G));
					IeEventRATChangeStart2.FormatIE(message.OptionalcellReselectionU2G, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalhandoverG2U != null)
				{
					formatData.BeginIE("Handover G2U Start", IeEventRATChangeStart1.GetValueText(message.OptionalhandoverG2U));
					IeEventRATChangeStart1.FormatIE(message.OptionalhandoverG2U, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalhandoverU2G != null)
				{
					formatData.BeginIE("Handover U2G Start", IeEventRATChangeStart2.GetValueText(message.OptionalhandoverU2G));
					IeEventRATChangeStart2.FormatIE(message.OptionalhandoverU2G, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalccoG2U != null)
				{
					formatData.BeginIE("Cell Change Order G2U Start", IeEventRATChangeStart1.GetValueText(message.OptionalccoG2U));
					IeEventRATChangeStart1.FormatIE(message.OptionalccoG2U, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalccoU2G != null)
				{
					formatData.BeginIE("Cell Change Order U2G Start", IeEventRATChangeStart2.GetValueText(message.OptionalccoU2G));
					IeEventRATChangeStart2.FormatIE(message.OptionalccoU2G, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalratChangeResult != null)
				{
					formatData.BeginIE("RAT Change Result", IeEventRATChangeResult.GetValueText(message.OptionalratChangeResult));
					IeEventRATChangeResult.FormatIE(message.OptionalratChangeResult, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalforcedError != null)
				{
					formatData.BeginIE(IeForcedError.GetName(message.OptionalforcedError), IeForcedError.GetValueText(message.OptionalforcedError));
					IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) 
		{
			bool result = false;
			if (message is msg.TvpRrcEventReport)
			{
				FormatMessage((msg.TvpRrcEventReport)message, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
