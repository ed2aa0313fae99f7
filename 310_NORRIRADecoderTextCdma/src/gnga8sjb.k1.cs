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
	/// FTCH_Supplemental_Channel_Assignment
	/// </summary>
	[DisplayName("Supplemental Channel Assignment")]
	[Message((MessageIdentity) 25624)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FtchSupplementalChannelAssignment
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchSupplementalChannelAssignment message, FormatData formatData, TextDecoderContext context)
		{
			// This method formats the message 'Supplemental Channel Assignment' for text output.
			// First, decode the message contents.
			if (message.TryDecodeMessage())
			{
				// Check if a custom formatting method exists.
				MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FTCH_Supplemental_Channel_Assignment", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					// A custom formatting method with the same as the message class exists. Call this method.
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}

				// Perform default formatting.
				// Add fields to the format data.
				IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
				formatData.AddField("USE_RETRY_DELAY", message.USE_RETRY_DELAY);
				if (message.OptionalINCL_USE_RETRY_DELAY != null)
					formatData.AddField("RETRY_DELAY", string.Format("{0} ({1:F0} ms)", message.OptionalINCL_USE_RETRY_DELAY.RETRY_DELAY, (message.OptionalINCL_USE_RETRY_DELAY.RETRY_DELAY*320)));
				formatData.AddField("REV_INCLUDED", message.REV_INCLUDED);
				if (message.OptionalINCL_REV_INCLUDED != null)
				{
					formatData.AddField("REV_DTX_DURATION", string.Format("{0} ({1:F0} ms)", message.OptionalINCL_REV_INCLUDED.REV_DTX_DURATION, (message.OptionalINCL_REV_INCLUDED.REV_DTX_DURATION*20)));
					formatData.AddField("EXPL_REV_START_TIME", message.OptionalINCL_REV_INCLUDED.EXPL_REV_START_TIME);
					if (message.OptionalINCL_REV_INCLUDED.OptionalINCL_EXPL_REV_START_TIME != null)
						formatData.AddField("REV_START_TIME", string.Format("{0} ({1:F0} ms)", message.OptionalINCL_REV_INCLUDED.OptionalINCL_EXPL_REV_START_TIME.REV_START_TIME, (message.OptionalINCL_REV_INCLUDED.OptionalINCL_EXPL_REV_START_TIME.REV_START_TIME*80)));
					formatData.AddField("USE_REV_DURATION", message.OptionalINCL_REV_INCLUDED.USE_REV_DURATION);
					if (message.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_REV_DURATION != null)
						formatData.AddField("REV_DURATION", string.Format("{0} ({1:F0} ms)", message.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_REV_DURATION.REV_DURATION, (message.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_REV_DURATION.REV_DURATION*80)));
					formatData.AddField("USE_REV_HDM_SEQ", message.OptionalINCL_REV_INCLUDED.USE_REV_HDM_SEQ);
					if (message.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_REV_HDM_SEQ != null)
						formatData.AddField("REV_LINKED_HDM_SEQ", message.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_REV_HDM_SEQ.REV_LINKED_HDM_SEQ);
					formatData.AddField("NUM_REV_CODES", message.OptionalINCL_REV_INCLUDED.NUM_REV_CODES);
					formatData.AddField("USE_T_ADD_ABORT", message.OptionalINCL_REV_INCLUDED.USE_T_ADD_ABORT);
					formatData.AddField("USE_SCRM_SEQ_NUM", message.OptionalINCL_REV_INCLUDED.USE_SCRM_SEQ_NUM);
					if (message.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_SCRM_SEQ_NUM != null)
						formatData.AddField("SCRM_SEQ_NUM", message.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_SCRM_SEQ_NUM.SCRM_SEQ_NUM);
					formatData.AddField("REV_PARMS_INCLUDED", message.OptionalINCL_REV_INCLUDED.REV_PARMS_INCLUDED);
					if (message.OptionalINCL_REV_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED != null)
					{
						formatData.AddField("T_MULCHAN", string.Format("{0} ({1:F1} dB)", message.OptionalINCL_REV_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED.T_MULCHAN, (0.5f + (message.OptionalINCL_REV_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED.T_MULCHAN/2.0f))));
						formatData.AddField("BEGIN_PREAMBLE", message.OptionalINCL_REV_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED.BEGIN_PREAMBLE);
						formatData.AddField("RESUME_PREAMBLE", message.OptionalINCL_REV_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED.RESUME_PREAMBLE);
					}
				}
				formatData.AddField("FOR_INCLUDED", message.FOR_INCLUDED);
				if (message.OptionalINCL_FOR_INCLUDED != null)
				{
					formatData.AddField("FOR_SUP_CONFIG", message.OptionalINCL_FOR_INCLUDED.FOR_SUP_CONFIG);
					if (message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11 != null)
					{
						formatData.AddField("EXPL_FOR_START_TIME", message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11.EXPL_FOR_START_TIME);
						formatData.AddField("FOR_START_TIME", string.Format("{0} ({1:F0} ms)", message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11.FOR_START_TIME, (message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11.FOR_START_TIME*80)));
					}
					formatData.AddField("USE_FOR_DURATION", message.OptionalINCL_FOR_INCLUDED.USE_FOR_DURATION);
					if (message.OptionalINCL_FOR_INCLUDED.OptionalINCL_USE_FOR_DURATION != null)
						formatData.AddField("FOR_DURATION", string.Format("{0} ({1:F0} ms)", message.OptionalINCL_FOR_INCLUDED.OptionalINCL_USE_FOR_DURATION.FOR_DURATION, (message.OptionalINCL_FOR_INCLUDED.OptionalINCL_USE_FOR_DURATION.FOR_DURATION*80)));
					if (message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11_2 != null)
					{
						formatData.AddField("USE_FOR_HDM_SEQ", message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11_2.USE_FOR_HDM_SEQ);
						if (message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11_2.OptionalINCL_USE_FOR_HDM_SEQ != null)
							formatData.AddField("FOR_LINKED_HDM_SEQ", message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11_2.OptionalINCL_USE_FOR_HDM_SEQ.FOR_LINKED_HDM_SEQ);
					}
					if (message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_10_or_11 != null)
					{
						formatData.AddField("NUM_SUP_PILOTS", message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_10_or_11.NUM_SUP_PILOTS);
						formatData.AddField("NUM_FOR_SUP", message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_10_or_11.NUM_FOR_SUP);

						if (message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_10_or_11.NUM_SUP_PILOTS_ARRAY != null)
						{
							formatData.BeginArray("RevSupCodesCdma", string.Empty);
							foreach (NORRIRA.Decoder.Messages.Cdma.FtchSupplementalChannelAssignment.TagINCL_FOR_INCLUDED.TagFOR_SUP_CONFIG_10_or_11.NUM_SUP_PILOTS_ARRAYElement numSupPilotsArrayElement in message.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_10_or_11.NUM_SUP_PILOTS_ARRAY)
							{
								formatData.BeginArrayItem(string.Empty);
								formatData.AddField("PILOT_PN", numSupPilotsArrayElement.PILOT_PN);
								formatData.AddField("EXPL_CODE_CHAN", numSupPilotsArrayElement.EXPL_CODE_CHAN);
								if (numSupPilotsArrayElement.OptionalINCL_EXPL_CODE_CHAN != null)
									formatData.AddField("SUP_CODE_CHAN", numSupPilotsArrayElement.OptionalINCL_EXPL_CODE_CHAN.SUP_CODE_CHAN);
								if (numSupPilotsArrayElement.OptionalINCL_EXPL_CODE_CHAN_else != null)
									formatData.AddField("BASE_CODE_CHAN", numSupPilotsArrayElement.OptionalINCL_EXPL_CODE_CHAN_else.BASE_CODE_CHAN);
								formatData.EndArrayItem();
							}

							formatData.EndArray();
						}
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
			// This method formats the message 'Supplemental Channel Assignment' for text output.
			// First, check if the message can be decoded.
			bool result = false;
			if (message is NORRIRA.Decoder.Messages.Cdma.FtchSupplementalChannelAssignment)
			{
				// Format the message.
				FormatMessage((NORRIRA.Decoder.Messages.Cdma.FtchSupplementalChannelAssignment) message, formatData, context);
				result = true;
			}

			// Return whether the message has been decoded.
			return result;
		}
	}
}
