using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using DataModel = NORRIRA.DataModel;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.MESSAGE_PAGINGTYPE1)]
	[DisplayName("Paging Type 1")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	public static class PagingType1
	{
		#region Private Methods
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PagingType1 message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcPcchDownlinkMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				if(message.OptionalpagingRecordList != null)
				{
					formatData.BeginIE("pagingRecordList", IePagingRecordList.GetValueText(message.OptionalpagingRecordList));
					IePagingRecordList.FormatIE(message.OptionalpagingRecordList, formatData, context);
					formatData.EndIE();
				}
				if(message.Optionalbcch_ModificationInfo != null)
				{
					formatData.BeginIE("bcch-ModificationInfo", IeBCCH_ModificationInfo.GetValueText(message.Optionalbcch_ModificationInfo));
					IeBCCH_ModificationInfo.FormatIE(message.Optionalbcch_ModificationInfo, formatData, context);
					formatData.EndIE();
				}
				if(message.OptionallaterNonCriticalExtensions != null)
				{
					if(message.OptionallaterNonCriticalExtensions.OptionalpagingType1_r3_add_ext != null)
					{
						formatData.BeginIE("pagingType1-r3-add-ext", SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalpagingType1_r3_add_ext));
						SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalpagingType1_r3_add_ext, formatData, context);
						formatData.EndIE();
					}
					if(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
					{
						formatData.BeginIE("pagingType1-v590ext", IePagingType1_v590ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.pagingType1_v590ext));
						IePagingType1_v590ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.pagingType1_v590ext, formatData, context);
						formatData.EndIE();
						if(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
						{
							formatData.BeginIE("pagingType1-v860ext", IePagingType1_v860ext_IEs.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv860NonCriticalExtensions.pagingType1_v860ext));
							IePagingType1_v860ext_IEs.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv860NonCriticalExtensions.pagingType1_v860ext, formatData, context);
							formatData.EndIE();
						}
					}
				}
			}
		}
		#endregion
		#region Public Methods
		[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool success = false;
			NORRIRA.Decoder.Messages.L3.PagingType1 obj = message as NORRIRA.Decoder.Messages.L3.PagingType1;
			if (obj != null)
			{
				FormatMessage(obj, formatData, context);
				success = true;
			}
			return success;
		}
		#endregion
	}
}
