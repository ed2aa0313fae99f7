using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Tup.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Tup
{
	[MessageAttribute((MessageIdentity)41376)]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[DisplayName(@"MMI_MMS_SEND_REQ")]
	public static class MmiMmsSendReq
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiMmsSendReq message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("Accept", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				if (message.OptionaltemplateId != null)
				{
					formatData.BeginIE(IeMmsSendTemplateId.GetName(message.OptionaltemplateId), IeMmsSendTemplateId.GetValueText(message.OptionaltemplateId));
					IeMmsSendTemplateId.FormatIE(message.OptionaltemplateId, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalrecepient != null)
				{
					formatData.BeginIE(IeMmsSendRecepient.GetName(message.Optionalrecepient), IeMmsSendRecepient.GetValueText(message.Optionalrecepient));
					IeMmsSendRecepient.FormatIE(message.Optionalrecepient, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalsubject != null)
				{
					formatData.BeginIE(IeMmsSendSubject.GetName(message.Optionalsubject), IeMmsSendSubject.GetValueText(message.Optionalsubject));
					IeMmsSendSubject.FormatIE(message.Optionalsubject, formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.MmiMmsSendReq mmiMmsSendReq = message as NORRIRA.Decoder.Messages.Tup.MmiMmsSendReq;
			if (mmiMmsSendReq != null)
			{
				FormatMessage(mmiMmsSendReq, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
