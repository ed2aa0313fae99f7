using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm
{
	[MessageAttribute(MessageIdentity.QualcommEventSetMaskRequest)]
	[DisplayName("Event Set Mask Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommEventSetMaskRequest
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommEventSetMaskRequest message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField(Resource.FORMAT_MASK_BIT_LENGTH, message.num_bits);
				formatData.BeginIE(IeEventMask.GetName(message.Mask), IeEventMask.GetValueText(message.Mask));
				IeEventMask.FormatIE(message.Mask, formatData, context);
				formatData.EndIE();
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Qualcomm.QualcommEventSetMaskRequest qualcommEventSetMaskRequest = message as Messages.Qualcomm.QualcommEventSetMaskRequest;
			if (qualcommEventSetMaskRequest != null)
			{
				NORRIRA.Decoder.Text.Qualcomm.QualcommEventSetMaskRequest.FormatMessage(qualcommEventSetMaskRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
