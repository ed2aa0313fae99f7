namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using System; 
	using System.Diagnostics.CodeAnalysis; 
	using System.CodeDom.Compiler; 
	using System.ComponentModel; 
	using System.Reflection; 
	using NORRIRA.Decoder.Framework; 
	using NORRIRA.Decoder.Framework.Text; 
	using NORRIRA.Decoder.Messages.Qualcomm; 
	using NORRIRA.Decoder.Text.Qualcomm.Tables; 
	using NORRIRA.DataModel; 
	using NORRIRA.IdentityRepository; 

	/// <summary>
	/// Provide generic cellular data formatting method, FormatMessage.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("EGPRS RLC UL Statistics")]
	[MessageAttribute(MessageIdentity.QualcommEGprsRlcUlStatistics)]
	public static class QualcommEGprsRlcUlStatistics
	{
		#region Private methods
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommEGprsRlcUlStatistics message, FormatData formatData, TextDecoderContext context)
		{
			
			if (!message.TryDecodeMessage())
			{
				return;
			}
			
			
			MethodInfo method = TextUtility.GetFormatMessageMethod("_version_", Assembly.GetExecutingAssembly());
			if (method != null)
			{
				method.Invoke(null, new object[] {message, formatData, context});
			}
			
			formatData.AddField("Header Type", message.type);
			
			
			if (message.OptionalGPRS != null)
			{
				string rlcUlStateText = string.Empty; 
				if ((message.OptionalGPRS.RlcUlState == 0x02) || (message.OptionalGPRS.RlcUlState == 0x03))
				{
					rlcUlStateText = String.Format(GsmRlcUlStatisticsGprs.RlcULState_fmt, 
						UlXferSubState_tableTable.Lookup(message.OptionalGPRS.RlcUlState), 
						UlXferSubState_tableTable.Lookup(message.OptionalGPRS.UlXferSubState)); 
				}
				else 
				{
					rlcUlStateText = String.Format(GsmL1TxLevTimingAdvance.TxLev_fmt, 
						UlXferSubState_tableTable.Lookup(message.OptionalGPRS.RlcUlState)); 
				}
				formatData.AddField("RLC UL State", rlcUlStateText); 
				
				formatData.AddField("Pkt Acknowledged", message.OptionalGPRS.AckTxPduCnt); 
				formatData.AddField("Data Acknowledged", message.OptionalGPRS.AckTxOctCnt); 
				
				formatData.AddField("Pkt Unacknowledged", message.OptionalGPRS.UnAckTxPduCnt); 
				formatData.AddField("Data Unacknowledged", message.OptionalGPRS.UnAckTxOctCnt); 
				
				formatData.AddField("Channel Cfg Switching", message.OptionalGPRS.CodingSchChanges); 
				
				formatData.AddField("Beg TX Seq #", message.OptionalGPRS.UlSeqVa); 
				formatData.AddField("Cur TX Seq #", message.OptionalGPRS.UlSeqVs); 
				formatData.AddField("Cnts to Last TX", message.OptionalGPRS.UlSeqNseg); 
				formatData.AddField("UL Seq VSF", message.OptionalGPRS.UlSeqVsf); 
				
				formatData.AddField("Tx Q Rt Seq Bitmap", message.OptionalGPRS.UlSeqPackVsf); 
				formatData.AddField("U-sgn ACK Seq Nums", message.OptionalGPRS.UlSeqNackVsf); 
				formatData.AddField("N3102", message.OptionalGPRS.N3102); 
				
				formatData.AddField("Segs Waiting", message.OptionalGPRS.N3104); 
				formatData.AddField("Seq Frm 1st SB BSN", message.OptionalGPRS.UlGenPurposeCount_A); 
				formatData.AddField("DTM USF Counter", message.OptionalGPRS.UlGenPurposeCount_B); 
				
				formatData.AddField("DTM USF Neg Counter", message.OptionalGPRS.UlGenPurposeCount_C); 
			}
			
			if (message.OptionalEGPRS != null)
			{
				string rlcUlStateText = string.Empty; 
				if ((message.OptionalEGPRS.RlcUlState == 0x02) || (message.OptionalEGPRS.RlcUlState == 0x03))
				{
					rlcUlStateText = String.Format(GsmRlcUlStatisticsGprs.RlcULState_fmt, 
						UlXferSubState_tableTable.Lookup(message.OptionalEGPRS.RlcUlState), 
						UlXferSubState_tableTable.Lookup(message.OptionalEGPRS.UlXferSubState)); 
				}
				else 
				{
					rlcUlStateText = String.Format(GsmL1TxLevTimingAdvance.TxLev_fmt, 
						UlXferSubState_tableTable.Lookup(message.OptionalEGPRS.RlcUlState)); 
				}
				formatData.AddField("RLC UL State", rlcUlStateText); 
				
				formatData.AddField("Pkt Acknowledged", message.OptionalEGPRS.AckTxPduCnt); 
				formatData.AddField("Data Acknowledged", message.OptionalEGPRS.AckTxOctCnt); 
				
				formatData.AddField("Pkt Unacknowledged", message.OptionalEGPRS.UnAckTxPduCnt); 
				formatData.AddField("Data Unacknowledged", message.OptionalEGPRS.UnAckTxOctCnt); 
				
				formatData.AddField("Channel Cfg Switching", message.OptionalEGPRS.CodingSchChanges); 
				
				formatData.AddField("Beg TX Seq #", message.OptionalEGPRS.UlSeqVa); 
				formatData.AddField("Cur TX Seq #", message.OptionalEGPRS.UlSeqVs); 
				formatData.AddField("Cnts to Last TX", message.OptionalEGPRS.UlSeqNseg); 
				formatData.AddField("UL Seq VSF", message.OptionalEGPRS.UlSeqVsf); 
				
				formatData.AddField("Tx Q Rt Seq Bitmap", message.OptionalEGPRS.UlSeqPackVsf); 
				formatData.AddField("U-sgn ACK Seq Nums", message.OptionalEGPRS.UlSeqNackVsf); 
				formatData.AddField("N3102", message.OptionalEGPRS.N3102); 
				
				formatData.AddField("Segs Waiting", message.OptionalEGPRS.N3104); 
				formatData.AddField("Seq Frm 1st SB BSN", message.OptionalEGPRS.UlGenPurposeCount_A); 
				formatData.AddField("DTM USF Counter", message.OptionalEGPRS.UlGenPurposeCount_B); 
				
				formatData.AddField("DTM USF Neg Counter", message.OptionalEGPRS.UlGenPurposeCount_C); 
			}
		}
		#endregion
		
		
		
		/// <summary>
		/// It formats a message to a string format.
		/// </summary>
		/// <param name="message">The message to be formatted.</param>
		/// <param name="formatData">The format data to hold the string output.</param>
		/// <param name="context">The text decoder context to provide any optional format
		/// parameters.</param>
		/// <returns>True if the message is decoded; Otherwise False.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool ret = false;
			
			
			NORRIRA.Decoder.Messages.Qualcomm.QualcommEGprsRlcUlStatistics typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEGprsRlcUlStatistics;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				ret = true;
			}
			
			return ret;
		}
	} // End of QualcommEGprsRlcUlStatistics class
} // End of namespace
