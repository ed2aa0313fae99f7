using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NORRIRA AQM Control Set Response")]
	[MessageAttribute(MessageIdentity.QualcommNorriraAQMControlSetResponse)]
	public static class QualcommNorriraAQMControlSetResponse
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommNorriraAQMControlSetResponse message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(Resource.QUALCOMM, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != (MethodInfo)null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.BeginIE(IeNORRIRA_RESULT_CODE.GetName(message.result), IeNORRIRA_RESULT_CODE.GetValueText(message.result));
				IeNORRIRA_RESULT_CODE.FormatIE(message.result, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Qualcomm.QualcommNorriraAQMControlSetResponse qualcommNorriraAQMControlSetResponse = message as Messages.Qualcomm.QualcommNorriraAQMControlSetResponse;
			if (qualcommNorriraAQMControlSetResponse != null)
			{
				NORRIRA.Decoder.Text.Qualcomm.QualcommNorriraAQMControlSetResponse.FormatMessage(qualcommNorriraAQMControlSetResponse, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
