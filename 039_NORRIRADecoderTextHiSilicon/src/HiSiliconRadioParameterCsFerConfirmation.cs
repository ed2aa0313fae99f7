namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using NORRIRA.Decoder.Text;
	using NORRIRA.IdentityRepository;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Text.SharedUtility;
	using System.Reflection;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	
	[Message(MessageIdentity.HisiCommon_UeIndCtxMsg_RadioParaCellCsFerCfm)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM Ue Radio Parameter CS FER Confirmation")]
	public static class HiSiliconRadioParameterCsFerConfirmation
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRadioParameterCsFerConfirmation message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage() == true)
			{
				MethodInfo MethodRef2 = TextUtility.GetFormatMessageMethod(Namespace.NORRIRA_Decoder_Sharedconfig_v1000 + "CommonUeInd_IndCtxMsg_RadioParaCsReq", Assembly.GetExecutingAssembly());
				if (MethodRef2 != null)
				{
					MethodRef2.Invoke(null, new object[] { message, formatData, context });
				}
				
			}	
		}
		
		#region Interface
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool ret = false;
			if (message is global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRadioParameterCsFerConfirmation derivedMessage)
			{
				FormatMessage(derivedMessage, formatData, context);
				ret = true;
			}
			return ret;
		}

		#endregion
		
	}
}
