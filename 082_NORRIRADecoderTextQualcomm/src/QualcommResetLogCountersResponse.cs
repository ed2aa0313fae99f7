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
	[DisplayName("Reset Log Counters Response")]
	[MessageAttribute(MessageIdentity.QualcommResetLogCountersResponse)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommResetLogCountersResponse
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommResetLogCountersResponse message, FormatData formatData, TextDecoderContext context)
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
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Qualcomm.QualcommResetLogCountersResponse qualcommResetLogCountersResponse = message as Messages.Qualcomm.QualcommResetLogCountersResponse;
			if (qualcommResetLogCountersResponse != null)
			{
				NORRIRA.Decoder.Text.Qualcomm.QualcommResetLogCountersResponse.FormatMessage(qualcommResetLogCountersResponse, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
