using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// FTCH_In_Traffic_System_Parameters
	/// </summary>
	[DisplayName("In Traffic System Parameters")]
	[Message((MessageIdentity) 25607)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FtchInTrafficSystemParameters
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchInTrafficSystemParameters message, FormatData formatData, TextDecoderContext context)
		{
			// This method formats the message 'In Traffic System Parameters' for text output.
			// First, decode the message contents.
			if (message.TryDecodeMessage())
			{
				// Check if a custom formatting method exists.
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FTCH_In_Traffic_System_Parameters", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					// A custom formatting method with the same as the message class exists. Call this method.
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				// Perform default formatting.
				// Add fields to the format data.
				IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
				formatData.AddField("SID", message.SID);
				formatData.AddField("NID", message.NID);
				formatData.AddField("SRCH_WIN_A", string.Format("{0} ({1:F0} chips)", message.SRCH_WIN_A, NORRIRA.Decoder.Text.Cdma.Tables.SRCH_WINTable.Lookup(message.SRCH_WIN_A)));
				formatData.AddField("SRCH_WIN_N", string.Format("{0} ({1:F0} chips)", message.SRCH_WIN_N, NORRIRA.Decoder.Text.Cdma.Tables.SRCH_WINTable.Lookup(message.SRCH_WIN_N)));
				formatData.AddField("SRCH_WIN_R", string.Format("{0} ({1:F0} chips)", message.SRCH_WIN_R, NORRIRA.Decoder.Text.Cdma.Tables.SRCH_WINTable.Lookup(message.SRCH_WIN_R)));
				formatData.AddField("T_ADD", string.Format("{0} ({1:F1} dB)", message.T_ADD, (message.T_ADD/(-2.0))));
				formatData.AddField("T_DROP", string.Format("{0} ({1:F1} dB)", message.T_DROP, (message.T_DROP/(-2.0))));
				formatData.AddField("T_COMP", string.Format("{0} ({1:F1} dB)", message.T_COMP, (message.T_COMP/2.0f)));
				formatData.AddField("T_TDROP", string.Format("{0} ({1:F0} s)", message.T_TDROP, NORRIRA.Decoder.Text.Cdma.Tables.T_TDROPTable.Lookup(message.T_TDROP)));
				formatData.AddField("NGHBR_MAX_AGE", message.NGHBR_MAX_AGE);
				if (message.OptionalLaterThanIS_95A != null)
				{
					formatData.AddField("P_REV", message.OptionalLaterThanIS_95A.P_REV);
					formatData.AddField("SOFT_SLOPE", message.OptionalLaterThanIS_95A.SOFT_SLOPE);
					formatData.AddField("ADD_INTERCEPT", string.Format("{0} ({1} )",  message.OptionalLaterThanIS_95A.ADD_INTERCEPT, message.OptionalLaterThanIS_95A.ADD_INTERCEPT));
					formatData.AddField("DROP_INTERCEPT", string.Format("{0} ({1} )",  message.OptionalLaterThanIS_95A.DROP_INTERCEPT, message.OptionalLaterThanIS_95A.DROP_INTERCEPT));
					formatData.AddField("PACKET_ZONE_ID", message.OptionalLaterThanIS_95A.PACKET_ZONE_ID);
					formatData.AddField("EXTENSION", message.OptionalLaterThanIS_95A.EXTENSION);
					if (message.OptionalLaterThanIS_95A.OptionalINCL_EXTENSION != null)
					{
						formatData.AddField("T_MULCHAN", string.Format("{0} ({1:F1} dB)", message.OptionalLaterThanIS_95A.OptionalINCL_EXTENSION.T_MULCHAN, (0.5f + (message.OptionalLaterThanIS_95A.OptionalINCL_EXTENSION.T_MULCHAN/2.0f))));
						formatData.AddField("BEGIN_PREAMBLE", message.OptionalLaterThanIS_95A.OptionalINCL_EXTENSION.BEGIN_PREAMBLE);
						formatData.AddField("RESUME_PREAMBLE", message.OptionalLaterThanIS_95A.OptionalINCL_EXTENSION.RESUME_PREAMBLE);
					}
					formatData.AddField("T_SLOTTED_INCL", message.OptionalLaterThanIS_95A.T_SLOTTED_INCL);
					if (message.OptionalLaterThanIS_95A.OptionalINCL_T_SLOTTED_INCL != null)
						formatData.AddField("T_SLOTTED", string.Format("{0} ({1} ms)", message.OptionalLaterThanIS_95A.OptionalINCL_T_SLOTTED_INCL.T_SLOTTED, (message.OptionalLaterThanIS_95A.OptionalINCL_T_SLOTTED_INCL.T_SLOTTED*80)));

					if (message.OptionalLaterThanIS_95A.OptionalRevA != null)
					{
						formatData.AddField("ENC_SUPPORTED", message.OptionalLaterThanIS_95A.OptionalRevA.ENC_SUPPORTED);
						if (message.OptionalLaterThanIS_95A.OptionalRevA.OptionalINCL_ENC_SUPPORTED != null)
						{
							formatData.BeginIE(IeSIG_ENCRYPT_SUP.GetName(message.OptionalLaterThanIS_95A.OptionalRevA.OptionalINCL_ENC_SUPPORTED.SIG_ENCRYPT_SUP), IeSIG_ENCRYPT_SUP.GetValueText(message.OptionalLaterThanIS_95A.OptionalRevA.OptionalINCL_ENC_SUPPORTED.SIG_ENCRYPT_SUP));
							IeSIG_ENCRYPT_SUP.FormatIE(message.OptionalLaterThanIS_95A.OptionalRevA.OptionalINCL_ENC_SUPPORTED.SIG_ENCRYPT_SUP, formatData, context);
							formatData.EndIE();
							formatData.BeginIE(IeUI_ENCRYPT_SUP.GetName(message.OptionalLaterThanIS_95A.OptionalRevA.OptionalINCL_ENC_SUPPORTED.UI_ENCRYPT_SUP), IeUI_ENCRYPT_SUP.GetValueText(message.OptionalLaterThanIS_95A.OptionalRevA.OptionalINCL_ENC_SUPPORTED.UI_ENCRYPT_SUP));
							IeUI_ENCRYPT_SUP.FormatIE(message.OptionalLaterThanIS_95A.OptionalRevA.OptionalINCL_ENC_SUPPORTED.UI_ENCRYPT_SUP, formatData, context);
							formatData.EndIE();
						}
						formatData.AddField("CS_SUPPORTED", message.OptionalLaterThanIS_95A.OptionalRevA.CS_SUPPORTED);
					}
				}

				IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
			}
		}

		/// <summary>
		/// Format the specified message, if possible.
		/// </summary>
		/// <param name="message">Message to format.</param>
		/// <param name="formatData">Format data to use.</param>
		/// <param name="context">The context of the TextDecoder.</param>
		/// <returns>
		/// True when the message was decoded.
		/// False when message could not be decoded.
		/// </returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			// This method formats the message 'In Traffic System Parameters' for text output.
			// First, check if the message can be decoded.
			if (!(message is NORRIRA.Decoder.Messages.Cdma.FtchInTrafficSystemParameters))
			{
				// The message cannot be decoded, so leave the method.
				return false;
			}

			// Format the message.
			FormatMessage((NORRIRA.Decoder.Messages.Cdma.FtchInTrafficSystemParameters) message, formatData, context);
			// The message has been decoded. Return true.
			return true;
		}
	}
}
