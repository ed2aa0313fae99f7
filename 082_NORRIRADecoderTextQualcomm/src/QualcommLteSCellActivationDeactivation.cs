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
	[NORRIRA.Decoder.Framework.Text.Message(global::NORRIRA.IdentityRepository.MessageIdentity.QualcommLteSCellActivationDeactivation)]
    [System.ComponentModel.DisplayName(@"LTE SCell Activation/Deactivation Event")]
	public static class QualcommLteSCellActivationDeactivation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteSCellActivationDeactivation  message,NORRIRA.Decoder.Framework.Text.FormatData  formatData,NORRIRA.Decoder.Framework.Text.TextDecoderContext  context)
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
				formatData.AddField("SysFrame",message.SysFrame);
				formatData.AddField("SubFrame",message.SubFrame);
				formatData.AddField("OtaSysFrame",message.OtaSysFrame);
				formatData.AddField("OtaSubFrame",message.OtaSubFrame);
				formatData.AddField("ActivatedScellIdMask",message.ActivatedScellIdMask);
				formatData.AddField("DeactivatedScellIdMask",message.DeactivatedScellIdMask );

		
		}
		public static bool FormatMessage(NORRIRA.DataModel.Message message, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			bool messageDecoded = false;   
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteSCellActivationDeactivation QualcommLteSCellActivationDeactivationMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteSCellActivationDeactivation;
			
			if (QualcommLteSCellActivationDeactivationMessage != null)
			{
				FormatMessage(QualcommLteSCellActivationDeactivationMessage, formatData, context);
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
