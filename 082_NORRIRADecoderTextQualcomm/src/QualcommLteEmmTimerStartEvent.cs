using System;
using System.Linq;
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
	[NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteEmmTimerStartEvent)]
	[System.ComponentModel.DisplayName(@"LTE EMM Timer Start Event")]
	public static class QualcommLteEmmTimerStartEvent
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEmmTimerStartEvent  message,NORRIRA.Decoder.Framework.Text.FormatData  formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext  context)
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
			formatData.AddField("Event ID", message.EventID);
			formatData.AddField("Timer Type", QualcommTimerTypeTable.Lookup(message.TimerType));
			formatData.AddField("Timer Key", message.TimerKey);
			formatData.AddField("Duration (ms)", message.DurationMs);
			formatData.AddField("Timer Expired", message.TimerExpired);
		}
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			bool messageDecoded = false;   
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEmmTimerStartEvent QualcommLteEmmTimerStartEventMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEmmTimerStartEvent;
			
			if (QualcommLteEmmTimerStartEventMessage != null)
			{
				FormatMessage(QualcommLteEmmTimerStartEventMessage, formatData, context);
				messageDecoded = true;
			}
		return messageDecoded;
		}
	}
	#endregion

	#region Required Properties
	#endregion

	#region Optional Properties
	#endregion

}
