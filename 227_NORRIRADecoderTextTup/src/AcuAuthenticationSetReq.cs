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
	[MessageAttribute((MessageIdentity)41220)]
	[GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
	[DisplayName(@"ACU_AUTHENTICATION_SET_REQ")]
	public static class AcuAuthenticationSetReq
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.AcuAuthenticationSetReq message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("Accept", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[3]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("CipherAlgorithm", message.CipherAlgorithm);
				formatData.BeginIE(IeGenericAR2.GetName(message.AR2), IeGenericAR2.GetValueText(message.AR2));
				IeGenericAR2.FormatIE(message.AR2, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeGenericCipherInitRand.GetName(message.InitRand), IeGenericCipherInitRand.GetValueText(message.InitRand));
				IeGenericCipherInitRand.FormatIE(message.InitRand, formatData, context);
				formatData.EndIE();
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Tup.AcuAuthenticationSetReq acuAuthenticationSetReq = message as NORRIRA.Decoder.Messages.Tup.AcuAuthenticationSetReq;
			if (acuAuthenticationSetReq != null)
			{
				FormatMessage(acuAuthenticationSetReq, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
