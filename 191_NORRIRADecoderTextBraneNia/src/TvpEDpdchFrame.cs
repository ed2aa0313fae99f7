using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[DisplayName("E-DPDCH Frame")]
	[MessageAttribute(MessageIdentity.TvpEDpdchFrame)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpEDpdchFrame
	{
		#region Message Formatting

		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpEDpdchFrame message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
				return;

			MethodInfo methodInfo;

			methodInfo = TextUtility.GetFormatMessageMethod(DecoderConstants.IECustomFormatMethodName, Assembly.GetExecutingAssembly());
			if (methodInfo != null)
				methodInfo.Invoke(null, new object[] { message, formatData, context }); // If custom code was found in this partial method, it will be called.

			if (message.OptionalInfoTimeCfn != null)
			{
				formatData.BeginIE(IeTimeStampAndCfn.GetName(message.OptionalInfoTimeCfn), IeTimeStampAndCfn.GetValueText(message.OptionalInfoTimeCfn));
				IeTimeStampAndCfn.FormatIE(message.OptionalInfoTimeCfn, formatData, context);
				formatData.EndIE();
			}

			if (message.OptionalSent != null)
			{
				formatData.BeginIE(IeTvpSentE_DPDCHFrame.GetName(message.OptionalSent), IeTvpSentE_DPDCHFrame.GetValueText(message.OptionalSent));
				IeTvpSentE_DPDCHFrame.FormatIE(message.OptionalSent, formatData, context);
				formatData.EndIE();
			}

			if (message.OptionalforcedError != null)
			{
				formatData.BeginIE(IeForcedError.GetName(message.OptionalforcedError), IeForcedError.GetValueText(message.OptionalforcedError));
				IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			NORRIRA.Decoder.Messages.BraneNia.TvpEDpdchFrame mesg = message as NORRIRA.Decoder.Messages.BraneNia.TvpEDpdchFrame;
			if (mesg != null)
			{
				FormatMessage(mesg, formatData, context);
				return true;
			}

			return false;
		}

		#endregion
	}
}
