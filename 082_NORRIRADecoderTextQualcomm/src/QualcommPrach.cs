using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("PRACH")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)16653)]
	public static class QualcommPrach
	{
		/// <summary>
		/// Decode the message and format it as readable text for display 
		/// </summary>
		/// <param name="message">The decoded message to format</param>
		/// <param name="formatData">Text formatting data for the message</param>
		/// <param name="context">Common text decoding data</param>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommPrach message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("++ Max Tx pwr (dBm) ++", message.MaxTxPwr);
				formatData.AddField("++ AvailSigMsk ++", string.Format("{0}, {1}, {2}, {3}", BinaryTableTable.Lookup(((uint) message.AvailSig_Msk & 15u)), BinaryTableTable.Lookup(((uint)((uint)message.AvailSig_Msk >> 4) & 15u)), BinaryTableTable.Lookup(((uint)((uint)message.AvailSig_Msk >> 8) & 15u)), BinaryTableTable.Lookup(((uint)((uint)message.AvailSig_Msk >> 12) & 15u))));
				string PwfOffsetStr = string.Empty;
				if ((message.PwfOffset > 0x00 && message.PwfOffset < 0x09))
				{
					PwfOffsetStr = string.Format("{0} * 2 dB", message.PwfOffset);
				}
				else if ((message.PwfOffset == 0xff))
				{
					PwfOffsetStr = "0xFF";
				}
				else
				{
					PwfOffsetStr = "Unspecified";
				}
				formatData.AddField("PAR Power Offset and Threshold", PwfOffsetStr);
				formatData.AddField("Max Preamble Tx cycle", message.MaxPreambleTx);
				formatData.AddField("++ CKSL Uplink Pathloss Limit (dB) ++", string.Format("{0}", (message.UlPinctLim_val / 100.0)));
				formatData.AddField("Trans Mode ID", message.TranChanId);
				formatData.AddField("MinimumSpreadingFactor", string.Format("({0}) {1}", message.Sf_Min, MinimumSpreding_tableTable.Lookup(message.Sf_Min)));
				formatData.AddField("Scrambling Code Num", message.Sc_Num);
				formatData.AddField("++ AvailSubChanMsk ++", string.Format("{0}, {1}, {2}, {3}", BinaryTableTable.Lookup(((uint) message.AvailSubChan_Msk & 15u)), BinaryTableTable.Lookup(((uint)((uint)message.AvailSubChan_Msk >> 4) & 15u)), BinaryTableTable.Lookup(((uint)((uint)message.AvailSubChan_Msk >> 8) & 15u)), BinaryTableTable.Lookup(((uint)((uint)message.AvailSubChan_Msk >> 12) & 15u))));
			}
		}
		
		/// <summary>
		/// Format the message for display
		/// </summary>
		/// <param name="message">The message to format and display</param>
		/// <param name="formatData">Text formatting data for the message</param>
		/// <param name="context">Common text decoding data</param>
		/// <returns>true if the message was handled by this formatter; otherwise false </returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			var effectiveMessageHandled = false;
			var effectiveMessage = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommPrach;
			if (effectiveMessage != null)
			{
				FormatMessage(effectiveMessage, formatData, context);
				effectiveMessageHandled = true;
			}
			return effectiveMessageHandled;
		}
		
	}
}
