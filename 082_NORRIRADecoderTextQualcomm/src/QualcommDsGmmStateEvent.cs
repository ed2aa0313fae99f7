using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Reflection;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	#region Auto-Generated Text Decoder Code
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(global::NORRIRA.IdentityRepository.MessageIdentity.QualcommDsGmmStateEvent)]
    [System.ComponentModel.DisplayName(@"DS GMM State Event")]
	public static class QualcommDsGmmStateEvent
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommDsGmmStateEvent  message,NORRIRA.Decoder.Framework.Text.FormatData  formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext  context)
		{
			if (!message.TryDecodeMessage())
			{
				return;
			}
			MethodInfo customTextDecoderFormatMessageMethodInfo = TextUtility.GetFormatMessageMethod("EmpslCustomTextDecoder",Assembly.GetExecutingAssembly());
			if (customTextDecoderFormatMessageMethodInfo != null)
			{
				customTextDecoderFormatMessageMethodInfo.Invoke(null, new Object[]{ message, formatData, context });
				return;
			}
		}
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			bool messageDecoded = false;   
            NORRIRA.Decoder.Messages.Qualcomm.QualcommDsGmmStateEvent QualcommDsGmmStateEventMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDsGmmStateEvent;
			
			if (QualcommDsGmmStateEventMessage != null)
			{
				FormatMessage(QualcommDsGmmStateEventMessage, formatData, context);
				messageDecoded = true;
			}
		return messageDecoded;
		}
	}
	#endregion
}
