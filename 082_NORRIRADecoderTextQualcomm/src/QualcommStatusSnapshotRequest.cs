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
	[MessageAttribute(MessageIdentity.QualcommStatusSnapshotRequest)]
	[DisplayName("Status Snapshot Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommStatusSnapshotRequest
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommStatusSnapshotRequest message, FormatData formatData, TextDecoderContext context)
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
			Messages.Qualcomm.QualcommStatusSnapshotRequest qualcommStatusSnapshotRequest = message as Messages.Qualcomm.QualcommStatusSnapshotRequest;
			if (qualcommStatusSnapshotRequest != null)
			{
				NORRIRA.Decoder.Text.Qualcomm.QualcommStatusSnapshotRequest.FormatMessage(qualcommStatusSnapshotRequest, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
