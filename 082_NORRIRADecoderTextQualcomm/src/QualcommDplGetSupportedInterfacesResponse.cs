using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Qualcomm;
namespace NORRIRA.Decoder.Text.Qualcomm
{
	[DisplayName("DPL Get Supported Interfaces Response")]
	[MessageAttribute(MessageIdentity.QualcommDplGetSupportedInterfacesResponse)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommDplGetSupportedInterfacesResponse
	{
		private static void FormatMessage(Messages.Qualcomm.QualcommDplGetSupportedInterfacesResponse message, FormatData formatData, TextDecoderContext context)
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
				formatData.AddField(Resource.FORMAT_NODE_NO_OF_IIDS, message.NumberIIDs);
				if (message.IidArray != null)
				{
					formatData.BeginArray(Resource.FORMAT_NODE_SUPPORTED_DPL_IIDS, string.Empty);
					byte[] iidArray = System.Linq.Enumerable.ToArray(message.IidArray);
					for (int i = 0; i < iidArray.Length; i++)
					{
						byte value = iidArray[i];
						string empty = string.Empty;
						empty = string.Format(CultureInfo.CurrentCulture, Resource.FORMAT_NODE_WITH_VALUE, value);
						formatData.BeginArrayItem(empty);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.Qualcomm.QualcommDplGetSupportedInterfacesResponse qualcommDplGetSupportedInterfacesResponse = message as Messages.Qualcomm.QualcommDplGetSupportedInterfacesResponse;
			if (qualcommDplGetSupportedInterfacesResponse != null)
			{
				NORRIRA.Decoder.Text.Qualcomm.QualcommDplGetSupportedInterfacesResponse.FormatMessage(qualcommDplGetSupportedInterfacesResponse, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
