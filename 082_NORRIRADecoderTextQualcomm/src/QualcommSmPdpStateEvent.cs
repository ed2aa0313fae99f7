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
    [NORRIRA.Decoder.Framework.Text.Message(global::NORRIRA.IdentityRepository.MessageIdentity.QualcommSmPdpStateEvent)]
    [System.ComponentModel.DisplayName(@"SM PDP State Event")]
	public static class QualcommSmPdpStateEvent
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommSmPdpStateEvent  message,NORRIRA.Decoder.Framework.Text.FormatData  formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext  context)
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
            NORRIRA.Decoder.Messages.Qualcomm.QualcommSmPdpStateEvent QualcommSmPdpStateEventMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommSmPdpStateEvent;
			
			if (QualcommSmPdpStateEventMessage != null)
			{
				FormatMessage(QualcommSmPdpStateEventMessage, formatData, context);
				messageDecoded = true;
			}
		return messageDecoded;
		}
	}
	#endregion
	

}
