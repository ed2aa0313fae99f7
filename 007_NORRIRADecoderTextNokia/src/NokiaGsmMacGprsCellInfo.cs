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
	/// Nokia GSM MAC GPRS Cell Info
	/// </summary>
	[MessageAttribute(MessageIdentity.NokiaGsmMacGprsCellInfo)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM MAC GPRS Cell Info")]
	public static class NokiaGsmMacGprsCellInfo
	{
		/// <summary>Format Nokia GSM MAC GPRS Cell Info based on the available properties and sub messages.</summary>
		/// <param name="message">The message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacGprsCellInfo message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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
				formatData.AddField(global::esnk4t.fgniardx(33066, 1741), string.Format(global::esnk4t.fgniardx(55401, 14321), message.ELTARIO, NORRIRA.Decoder.Text.Nokia.Tables.ELTARIOTable.Lookup(message.ELTARIO)));
				formatData.AddField(global::esnk4t.fgniardx(61579, 14284), string.Format(global::esnk4t.fgniardx(55401, 14321), message.ACC_BURS_TYPE, NORRIRA.Decoder.Text.Nokia.Tables.ACC_BURS_TYPETable.Lookup(message.ACC_BURS_TYPE)));
				formatData.AddField(global::esnk4t.fgniardx(32126, 8830), string.Format(global::esnk4t.fgniardx(55401, 14321), message.CTRL_ACK_TYPE, NORRIRA.Decoder.Text.Nokia.Tables.CTRL_ACK_TYPETable.Lookup(message.CTRL_ACK_TYPE)));
				formatData.AddField(global::esnk4t.fgniardx(51982, 5523), string.Format(global::esnk4t.fgniardx(55401, 14321), message.EGPRS_support, NORRIRA.Decoder.Text.Nokia.Tables.EGPRS_supportTable.Lookup(message.EGPRS_support)));
				formatData.AddField(global::esnk4t.fgniardx(57664, 10329), string.Format(global::esnk4t.fgniardx(55401, 14321), message.EPRACH_support, NORRIRA.Decoder.Text.Nokia.Tables.EPRACH_supportTable.Lookup(message.EPRACH_support)));
				formatData.AddField(global::esnk4t.fgniardx(50085, 3762), string.Format(global::esnk4t.fgniardx(55401, 14321), message.PFC_support, NORRIRA.Decoder.Text.Nokia.Tables.PFC_supportTable.Lookup(message.PFC_support)));
				formatData.AddField(global::esnk4t.fgniardx(62273, 14412), string.Format(global::esnk4t.fgniardx(55401, 14321), message.DTM_support, NORRIRA.Decoder.Text.Nokia.Tables.DTM_supportTable.Lookup(message.DTM_support)));
				formatData.AddField(global::esnk4t.fgniardx(36211, 14360), string.Format(global::esnk4t.fgniardx(55401, 14321), message.CCN_support, NORRIRA.Decoder.Text.Nokia.Tables.CCN_supportTable.Lookup(message.CCN_support)));
				formatData.AddField(global::esnk4t.fgniardx(33683, 11348), string.Format(global::esnk4t.fgniardx(55401, 14321), message.EXT_UL_TBF_support, NORRIRA.Decoder.Text.Nokia.Tables.EXT_UL_TBF_supportTable.Lookup(message.EXT_UL_TBF_support)));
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
			NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacGprsCellInfo nokiaGsmMacGprsCellInfoMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmMacGprsCellInfo);
			if ((nokiaGsmMacGprsCellInfoMessage != null))
			{
				NokiaGsmMacGprsCellInfo.FormatMessage(nokiaGsmMacGprsCellInfoMessage, formatData, context);
				formatted = true;
			}
			
			return formatted;
		}
	}
}
