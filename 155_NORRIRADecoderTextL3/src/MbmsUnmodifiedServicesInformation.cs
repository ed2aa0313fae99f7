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
	[MessageAttribute(MessageIdentity.WcdmaRrcMcchMbmsUnmodifiedServicesInformation)]
	[Obfuscation(Exclude=true, Feature="renaming")]
	[DisplayName("MBMS Unmodified Services Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MbmsUnmodifiedServicesInformation
	{
		#region Public Methods

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
		bool converted = false;
	
			if(message is NORRIRA.Decoder.Messages.L3.MbmsUnmodifiedServicesInformation)
			{
 					FormatMessage((NORRIRA.Decoder.Messages.L3.MbmsUnmodifiedServicesInformation)message, formatData, context);
					converted = true;
			}			
			return converted;
		}

		#endregion		

		#region Private Methods

		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MbmsUnmodifiedServicesInformation message, FormatData formatData, TextDecoderContext context)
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
				#region Optional: unmodifiedServiceList

				if (message.OptionalunmodifiedServiceList != null)
				{
					formatData.BeginIE("unmodifiedServiceList", IeMBMS_UnmodifiedServiceList_r6.GetValueText(message.OptionalunmodifiedServiceList));
					IeMBMS_UnmodifiedServiceList_r6.FormatIE(message.OptionalunmodifiedServiceList, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region message.Optionalv770NonCriticalExtensions

				if (message.Optionalv770NonCriticalExtensions != null)
				{

				#region message.mbmsUnmodifiedServicesInformation_v770ext

				formatData.BeginIE("mbmsUnmodifiedServicesInformation-v770ext", IeMBMSUnmodifiedServicesInformation_v770ext_IEs.GetValueText(message.Optionalv770NonCriticalExtensions.mbmsUnmodifiedServicesInformation_v770ext));
				IeMBMSUnmodifiedServicesInformation_v770ext_IEs.FormatIE(message.Optionalv770NonCriticalExtensions.mbmsUnmodifiedServicesInformation_v770ext, formatData, context);
				formatData.EndIE();
				#endregion

				if(message.Optionalv770NonCriticalExtensions.OptionalnonCriticalExtensions != null)
				{

				}

				}
				#endregion

			}
		}


		#endregion
	}
}
