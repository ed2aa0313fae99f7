using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Reflection;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables; //IMS

namespace NORRIRA.Decoder.Text.Qualcomm
{
	#region Auto-Generated Text Decoder Code
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(global::NORRIRA.IdentityRepository.MessageIdentity.QualcommImsRegDregStart)]
    [System.ComponentModel.DisplayName(@"IMS SIP deregistration start")]
	public static class QualcommImsRegDregStart
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegDregStart  message,NORRIRA.Decoder.Framework.Text.FormatData  formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext  context)
		{
			if (!message.TryDecodeMessage())
			{
				return;
			}

			MethodInfo customTextDecoderFormatMessageMethodInfo = TextUtility.GetFormatMessageMethod("EmpslCustomTextDecoder", Assembly.GetExecutingAssembly());
			if (customTextDecoderFormatMessageMethodInfo != null)
			{
				customTextDecoderFormatMessageMethodInfo.Invoke(null, new Object[]{ message, formatData, context });
				return;
			}
			string initialConditionTemp = string.Format("{0}",ImsRatTypeTable.Lookup(message.RatType));
			formatData.AddField("RAT Type",initialConditionTemp);

			if (message.RegistrationType == 0)
			{
                formatData.BeginBitmaskTable(message.RegistrationType, "Complete SIP Registration Bitmask Lookup", REGISTRATION_BITMASKBitMaskTable.Lookup(0, message.RegistrationType));
                formatData.EndBitmaskTable();
			}
			else
			{
				formatData.BeginBitmaskTable(message.RegistrationType, "Complete SIP Registration Bitmask Lookup", "");
				int idx = 15;
				while(idx >= 0)
				{
					formatData.AddComment(REGISTRATION_BITMASKBitMaskTable.Lookup(idx, message.RegistrationType));
					idx--;
				}
				formatData.EndBitmaskTable();
			}

			string initialConditionTemp1 = string.Format("{0}",ImsResponseCodeTable.Lookup(message.ResponseCode));
			formatData.AddField("Response Code",initialConditionTemp1);
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			bool messageDecoded = false;   
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegDregStart QualcommImsRegDregStartMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegDregStart;
			
			if (QualcommImsRegDregStartMessage != null)
			{
				FormatMessage(QualcommImsRegDregStartMessage, formatData, context);
				messageDecoded = true;
			}
		return messageDecoded;
		}
	}
	#endregion
}
