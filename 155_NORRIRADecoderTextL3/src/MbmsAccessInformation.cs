using System;using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace NORRIRA.Decoder.Text.L3
{
	[MessageAttribute(MessageIdentity.WcdmaRrcMcchMbmsAccessInformation)]
	[Obfuscation(Exclude=true, Feature="renaming")]
	[DisplayName("MBMS Access Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MbmsAccessInformation
	{
		#region Public Methods

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
		bool converted = false;
	
			if(message is NORRIRA.Decoder.Messages.L3.MbmsAccessInformation)
			{
 					FormatMessage((NORRIRA.Decoder.Messages.L3.MbmsAccessInformation)message, formatData, context);
					converted = true;
			}			
			return converted;
		}

		#endregion		

		#region Private Methods

		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MbmsAccessInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
			#region Call format method for base class
				MethodInfo	methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcMcchMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}
			#endregion			
				#region mbms_ServiceAccessInfoList

				formatData.BeginIE("mbms-ServiceAccessInfoList", IeMBMS_ServiceAccessInfoList_r6.GetValueText(message.mbms_ServiceAccessInfoList));
				IeMBMS_ServiceAccessInfoList_r6.FormatIE(message.mbms_ServiceAccessInfoList, formatData, context);
				formatData.EndIE();
				#endregion

				#region Optional: nonCriticalExtensions

				if (message.OptionalnonCriticalExtensions != null)
				{
				}
				#endregion

			}
		}


		#endregion
	}
}
