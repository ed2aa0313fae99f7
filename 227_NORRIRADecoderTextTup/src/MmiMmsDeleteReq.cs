using System;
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
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)41378)]
	[DisplayName(@"MMI_MMS_DELETE_REQ")]
	public static class MmiMmsDeleteReq
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.MmiMmsDeleteReq message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField("Type", message.type);
				formatData.AddField("Length", message.length);
				formatData.AddField("MmsBox", message.mmsBox);
				formatData.BeginIE(IeAsciiString_8bit.GetName(message.subject), IeAsciiString_8bit.GetValueText(message.subject));
				IeAsciiString_8bit.FormatIE(message.subject, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.MmiMmsDeleteReq mmiMmsDeleteReq = message as NORRIRA.Decoder.Messages.Tup.MmiMmsDeleteReq;
			if (mmiMmsDeleteReq != null)
			{
				FormatMessage(mmiMmsDeleteReq, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
