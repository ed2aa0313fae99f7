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
	[DisplayName("Mac Sent Happy Bit")]
	[MessageAttribute(MessageIdentity.TvpMacSentHappyBit)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpMacSentHappyBit
	{
		#region Message Formatting

		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMacSentHappyBit message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
				return;

			MethodInfo methodInfo;
			string indexStr;

			methodInfo = TextUtility.GetFormatMessageMethod(DecoderConstants.IECustomFormatMethodName, Assembly.GetExecutingAssembly());
			if (methodInfo != null)
				methodInfo.Invoke(null, new object[] { message, formatData, context }); // If custom code was found in this partial method, it will be called.

			indexStr = string.Empty;
			if (message.Contents != null)
			{
				formatData.BeginArray("Contents", string.Empty);
				foreach (NORRIRA.Decoder.Messages.BraneNia.TvpMacSentHappyBit.ContentsElement contents in message.Contents)
				{
					formatData.BeginArrayItem(indexStr);
					formatData.AddField("IE Id", contents.Iei);
					if (contents.OptionalInfoTimeCfn != null)
					{
						formatData.BeginIE(IeTimeStampAndCfn.GetName(contents.OptionalInfoTimeCfn), IeTimeStampAndCfn.GetValueText(contents.OptionalInfoTimeCfn));
						IeTimeStampAndCfn.FormatIE(contents.OptionalInfoTimeCfn, formatData, context);
						formatData.EndIE();
					}
					if (contents.OptionalSent != null)
					{
						formatData.BeginIE(IeTvpSentHappyBit.GetName(contents.OptionalSent), IeTvpSentHappyBit.GetValueText(contents.OptionalSent));
						IeTvpSentHappyBit.FormatIE(contents.OptionalSent, formatData, context);
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			NORRIRA.Decoder.Messages.BraneNia.TvpMacSentHappyBit mesg = message as NORRIRA.Decoder.Messages.BraneNia.TvpMacSentHappyBit;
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
