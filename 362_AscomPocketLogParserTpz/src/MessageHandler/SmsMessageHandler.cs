/*
 * Measures SMS timing by pairing each Sending message with later Sent or Received messages for the
 * same address. Sending stores the current time and a sequence id for each destination address,
 * and Sent or Received looks that entry up and writes the elapsed milliseconds along with the id.
 * Entries are never removed, so every later Sent or Received for an address is measured from its
 * latest Sending.
 */
using System;
using Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog;
using System.Collections.Generic;
using Ascom.Pocket.Log.Parser.Tpz.Gsm;

namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
	class SmsMessageHandler : LogMessageHandler
	{
		uint	sendingId;
		uint	sentId;
		uint	receivedId;

		GsmMtuLogWriter		log;
		Dictionary<string, SmsSendInfo>
							sendingInfos = new Dictionary<string, SmsSendInfo>();

		protected override void Init()
		{
			this.Context.ValueNames.TryGetId("Sms.Message.Sending", out this.sendingId);
			this.Context.ValueNames.TryGetId("Sms.Message.Sent", out this.sentId);
			this.Context.ValueNames.TryGetId("Sms.Message.Received", out this.receivedId);
			// Only a GsmMtuLogWriter receives Sms records.
			this.log = this.Context.LogWriter as GsmMtuLogWriter;
			if (this.log != null)
				this.log.MeasType = MeasType.IdleMode;
		}
		
		public override void Handle(uint messageId, byte[] data, int offset, int length)
		{
			/*
			 * [Sms.Message.Sending]
			 *			DstAddr(char*) arg0
			 */
			if (messageId == this.sendingId)
			{
				offset++;
				string dstAddr = GetUtf8String(data, offset);
				// The id is the number of entries stored so far, so distinct addresses get 0, 1, 2
				// in first-seen order; a repeat Sending to a stored address replaces its entry and
				// restarts its timing.
				this.sendingInfos[dstAddr] = new SmsSendInfo(sendingInfos.Count, Context.CurrentTime);
			}
			/*
			 * [Sms.Message.Sent]
			 *			DstAddr(char*) arg0
			 */
			else if (messageId == sentId)
			{
				offset++;
				string dstAddr = GetUtf8String(data, offset);

				SmsSendInfo info;

				// An unknown address, or a writer that is not GSM, writes nothing.
				if (this.log != null && sendingInfos.TryGetValue(dstAddr, out info))
				{
					int elapsed = (int)(this.Context.CurrentTime - info.SendingTime).TotalMilliseconds;
					this.log.WriteSmsSendLog(null, info.Id, elapsed);
				}
			}
			/*
			 * [Sms.Message.Received]
			 *			SrcAddr(char*) arg0
			 */
			else if (messageId == this.receivedId)
			{
				offset++;
				string srcAddr = GetUtf8String(data, offset);

				SmsSendInfo info;

				// A Received is matched by its source address against the stored destination
				// addresses.
				if (this.log != null && sendingInfos.TryGetValue(srcAddr, out info))
				{
					int elapsed = (int)(this.Context.CurrentTime - info.SendingTime).TotalMilliseconds;
					this.log.WriteSmsReceiveLog(info.Id, elapsed);
				}
			}
		}

		private class SmsSendInfo
		{
			public int		Id;
			public DateTime SendingTime;

			public SmsSendInfo(int id, DateTime sendingTime)
			{
				this.Id = id;
				this.SendingTime = sendingTime;
			}
		}
	}
}
