using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Nokia
{
	/// <summary>
	/// Nokia GSM/GPRS L1 SENT CTRL Blocks
	/// </summary>
	[MessageAttribute(MessageIdentity.NokiaGsmSlashGprsL1SentCtrlBlocks)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM/GPRS L1 SENT CTRL Blocks")]
	public static class NokiaGsmSlashGprsL1SentCtrlBlocks
	{
		/// <summary>Format Nokia GSM/GPRS L1 SENT CTRL Blocks based on the available properties and sub messages.</summary>
		/// <param name="message">The message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(global::esnk4t.fgniardx(36258, 12690), Assembly.GetExecutingAssembly());
				if ((methodInfo != null))
				{
					methodInfo.Invoke(null, new object[] {
								message,
								formatData,
								context});
				}
				// Format the standard properties
				formatData.AddField(global::esnk4t.fgniardx(39669, 12814), string.Format(global::esnk4t.fgniardx(55401, 14321), message.Block_type, NORRIRA.Decoder.Text.Nokia.Tables.Block_type_GSM_slash_GPRS_L1_CTRL_BLOCKSTable.Lookup(message.Block_type)));
				formatData.AddField(global::esnk4t.fgniardx(46059, 12680), message.errorsDetected);
				formatData.AddField(global::esnk4t.fgniardx(37967, 11412), message.subChannelNumber);

				formatData.BeginIE(IeArfcnLittleEndianBeforeVersion34.GetName(message.Carrier), NORRIRA.Decoder.Text.Nokia.IeArfcnLittleEndianBeforeVersion34.GetValueText(message.Carrier));
				NORRIRA.Decoder.Text.Nokia.IeArfcnLittleEndianBeforeVersion34.FormatIE(message.Carrier, formatData, context);
				formatData.EndIE();
				if ((message.OptionalBCCH != null))
				{
					formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeLayer2Header_BCCH.GetName(message.OptionalBCCH.bcchHeader), NORRIRA.Decoder.Text.L3.IeLayer2Header_BCCH.GetValueText(message.OptionalBCCH.bcchHeader));
					NORRIRA.Decoder.Text.L3.IeLayer2Header_BCCH.FormatIE(message.OptionalBCCH.bcchHeader, formatData, context);
					formatData.EndIE();
				}
				if ((message.OptionalCCCH != null))
				{
					formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeLayer2Header_CCCH.GetName(message.OptionalCCCH.ccchHeader), NORRIRA.Decoder.Text.L3.IeLayer2Header_CCCH.GetValueText(message.OptionalCCCH.ccchHeader));
					NORRIRA.Decoder.Text.L3.IeLayer2Header_CCCH.FormatIE(message.OptionalCCCH.ccchHeader, formatData, context);
					formatData.EndIE();
				}
				if ((message.OptionalSACCH != null))
				{
					formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeLayer2Header_SACCH.GetName(message.OptionalSACCH.sacchHeader), NORRIRA.Decoder.Text.L3.IeLayer2Header_SACCH.GetValueText(message.OptionalSACCH.sacchHeader));
					NORRIRA.Decoder.Text.L3.IeLayer2Header_SACCH.FormatIE(message.OptionalSACCH.sacchHeader, formatData, context);
					formatData.EndIE();
				}

				formatData.BeginIE(IeHexString_8bit.GetName(message.BlockArray), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(message.BlockArray));
				NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(message.BlockArray, formatData, context);
				formatData.EndIE();
			}
		}
		
		/// <summary>Attempt to format the specified text message.</summary>
		/// <param name="message">The text message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		/// <returns>True if the message was formatted.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool formatted = false;

			// Determine if the message belongs to this category
			NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks nokiaGsmSlashGprsL1SentCtrlBlocksMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmSlashGprsL1SentCtrlBlocks);
			if ((nokiaGsmSlashGprsL1SentCtrlBlocksMessage != null))
			{
				NokiaGsmSlashGprsL1SentCtrlBlocks.FormatMessage(nokiaGsmSlashGprsL1SentCtrlBlocksMessage, formatData, context);
				formatted = true;
			}
			
			return formatted;
		}
	}
}
