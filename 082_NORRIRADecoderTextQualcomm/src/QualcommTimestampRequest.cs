using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Qualcomm
{
	[DisplayName("Time Stamp Request")]
	[MessageAttribute(MessageIdentity.QualcommTimestampRequest)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommTimestampRequest
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommTimestampRequest message, FormatData formatData, TextDecoderContext context)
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
			Messages.Qualcomm.QualcommTimestampRequest qualcommTimestampRequest = message as Messages.Qualcomm.QualcommTimestampRequest;
			if (qualcommTimestampRequest != null)
			{
				NORRIRA.Decoder.Text.Qualcomm.QualcommTimestampRequest.FormatMessage(qualcommTimestampRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
