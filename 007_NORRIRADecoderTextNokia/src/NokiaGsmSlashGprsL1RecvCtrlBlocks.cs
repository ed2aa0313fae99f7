using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NokiaGsmSlashGprsL1RecvCtrlBlocks)]
	[DisplayName("GSM/GPRS L1 RECV CTRL Blocks")]
	public static class NokiaGsmSlashGprsL1RecvCtrlBlocks
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1RecvCtrlBlocks message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethod!=null)
				{
					formatMessageMethod.Invoke(null, new object[] {
						message,		formatData,		context 					});
				}
				formatData.AddField("Block type", String.Format("{0} - {1}", message.Block_type, Block_type_GSM_slash_GPRS_L1_CTRL_BLOCKSTable.Lookup(message.Block_type)));
				formatData.AddField("errorsDetected", message.errorsDetected);
				formatData.AddField("sub-Channel Number", message.subChannelNumber);
				formatData.BeginIE(IeArfcnLittleEndianBeforeVersion34.GetName(message.Carrier), IeArfcnLittleEndianBeforeVersion34.GetValueText(message.Carrier));
				IeArfcnLittleEndianBeforeVersion34.FormatIE(message.Carrier, formatData, context);
				formatData.EndIE();
				if (message.OptionalBCCH != null)
				{
					formatData.BeginIE(IeLayer2Header_BCCH.GetName(message.OptionalBCCH.bcchHeader), IeLayer2Header_BCCH.GetValueText(message.OptionalBCCH.bcchHeader));
					IeLayer2Header_BCCH.FormatIE(message.OptionalBCCH.bcchHeader, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalCCCH != null)
				{
					formatData.BeginIE(IeLayer2Header_CCCH.GetName(message.OptionalCCCH.ccchHeader), IeLayer2Header_CCCH.GetValueText(message.OptionalCCCH.ccchHeader));
					IeLayer2Header_CCCH.FormatIE(message.OptionalCCCH.ccchHeader, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalSACCH != null)
				{
					formatData.BeginIE(IeLayer2Header_SACCH.GetName(message.OptionalSACCH.sacchHeader), IeLayer2Header_SACCH.GetValueText(message.OptionalSACCH.sacchHeader));
					IeLayer2Header_SACCH.FormatIE(message.OptionalSACCH.sacchHeader, formatData, context);
					formatData.EndIE();
				}
				_ = message.OptionalFACCH;
				_ = message.OptionalSDCCH;
				_ = message.OptionalCBCH;
				_ = message.OptionalPDTCH;
				_ = message.OptionalPTTCH;
				_ = message.OptionalPBCCH;
				_ = message.OptionalPCCCH;
				_ = message.OptionalPRACH_8BIT;
				_ = message.OptionalPRACH_11BIT;
				formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(message.BlockArray), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(message.BlockArray));
				NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(message.BlockArray, formatData, context);
				formatData.EndIE();
			} 
		}

		/// <summary>
		/// Interface <see cref="ITextMessageFormat.FormatMessage"/>.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool bResult = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1RecvCtrlBlocks decodedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1RecvCtrlBlocks;
			if (decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				bResult = true;
			}
			return bResult;
		}
	}
}
