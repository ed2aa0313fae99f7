/*
 * Turns ping trace messages into data-log records and a per-session summary for the GSM or CDMA
 * writer held by the context. Init resolves the five message ids and marks the writer's
 * measurement as Ping, and Handle then dispatches on the id. A Start writes session-opening
 * records and resets the counters. Each Result, Timeout or Error writes one per-ping record and
 * updates the counters. An End writes a summary built from the counters, followed by an end
 * report. The counters persist across calls, so an End reports whatever has accumulated since the
 * latest Start.
 */
using System;

using Ascom.Pocket.Log.Parser.Tpz.Gsm;
using Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog;
using Ascom.Pocket.Log.Parser.Tpz.Cdma;

namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
	class PingMessageHandler : LogMessageHandler
	{
		/// <summary>
		/// Message ids resolved by name in Init; Handle compares each incoming id against these.
		/// </summary>
		uint startId;
		uint endId;
		uint resultId;
		uint timeoutId;
		uint errorId;

		private GsmMtuLogWriter gsmLog;
        private CdmaMtuLogWriter cdmaLog;

		private DateTime startTime;
		/// <summary>
		/// Running counters for the current session: reset by Start, updated by Result, Timeout and
		/// Error, and read by End.
		/// </summary>
		private int pingSuccess;
		private int pingFailures;
		/// <summary>
		/// Start seeds this with Int32.MaxValue so that the first successful delay always replaces
		/// it.
		/// </summary>
		private int pingMinDelay;
		private int pingMaxDelay;
		private int pingTotalDelay;

		protected override void Init()
		{
			Context.ValueNames.TryGetId("Ping.Message.Start", out this.startId);
			Context.ValueNames.TryGetId("Ping.Message.End", out this.endId);
			Context.ValueNames.TryGetId("Ping.Message.Result", out this.resultId);
			Context.ValueNames.TryGetId("Ping.Message.Timeout", out this.timeoutId);
			Context.ValueNames.TryGetId("Ping.Message.Error", out this.errorId);
			// An End before any Start (a truncated log) measures from the first Ping message.
			this.startTime = this.Context.CurrentTime;

			// Only one writer is used, and the GSM one is checked first in every branch; if the
			// writer is neither type, no records are written but the counters still change.
			this.gsmLog = Context.LogWriter as GsmMtuLogWriter;
            this.cdmaLog = Context.LogWriter as CdmaMtuLogWriter;

            if (gsmLog != null)
				gsmLog.MeasType = MeasType.Ping;
            else if (cdmaLog != null)
                cdmaLog.MeasType = MeasType.Ping;
		}

		public override void Handle(uint messageId, byte[] data, int offset, int length)
		{
			/*
			 * [Ping.Message.Start]
			 *			Addr(struct sockaddr*) arg0
			 *			Count(int) arg1
			 */
			if (messageId == this.startId)
			{
				// Skips one byte before reading the server name string.
				offset += 1;

				string serverName = GetUtf8String(data, offset);

				if (gsmLog != null)
				{
					this.gsmLog.WriteDataLog(DataLogType.GKPI_WCDMA_AVAIL, new EmptyField
					(
						DataLogFieldName.WCDMAAvailability
					), new ByteField
					(
						DataLogFieldName.KPIType,
						8
					));

					this.gsmLog.WriteDataLog(DataLogType.RSLT, new StringField
					(
						DataLogFieldName.SessionInformation,
						"RAS Ping"
					), new ByteField
					(
						DataLogFieldName.SessionType,
						5
					), new StringField
					(
						DataLogFieldName.ServerName,
						serverName
					));
				}
				else if (cdmaLog != null)
				{
					this.cdmaLog.WriteDataLog(DataLogType.GKPI_WCDMA_AVAIL, new EmptyField
					(
						DataLogFieldName.WCDMAAvailability
					), new ByteField
					(
						DataLogFieldName.KPIType,
						8
					));

					this.cdmaLog.WriteDataLog(DataLogType.RSLT, new StringField
					(
						DataLogFieldName.SessionInformation,
						"RAS Ping"
					), new ByteField
					(
						DataLogFieldName.SessionType,
						5
					), new StringField
					(
						DataLogFieldName.ServerName,
						serverName
					));
				}

				// Session duration is measured from here, and the counters are reset so that each
				// session's summary covers only its own pings.
				this.startTime = this.Context.CurrentTime;
				this.pingSuccess = 0;
				this.pingFailures = 0;
				this.pingMinDelay = Int32.MaxValue;
				this.pingMaxDelay = 0;
				this.pingTotalDelay = 0;

			}
			else if (messageId == this.endId)
			{
				// Milliseconds since the latest Start, or since Init if no Start was seen; the
				// cast to int drops the fractional part.
				int sessionDurationEnd = (int)(Context.CurrentTime - startTime).TotalMilliseconds;

				if (gsmLog != null)
				{
					// The sent count is successes plus failures. Min, max and mean fall back to 0
					// when no ping succeeded, which keeps the Int32.MaxValue seed out of the
					// output and avoids dividing by zero. Example: delays of 40, 60 and 85 plus
					// two timeouts give sent 5, min 40, max 85 and mean 185 / 3 = 61 by integer
					// division.
					this.gsmLog.WriteDataLog(DataLogType.KPI_MO_PING_SESSION, new IntField
					(
						DataLogFieldName.PingSentCount,
						pingSuccess + pingFailures
					), new IntField
					(
						DataLogFieldName.PingSuccessCount,
						pingSuccess
					), new IntField
					(
						DataLogFieldName.PingFailCount,
						pingFailures
					), new IntField
					(
						DataLogFieldName.PingMaxDelay,
						pingSuccess > 0 ? pingMaxDelay : 0
					), new IntField
					(
						DataLogFieldName.PingMinDelay,
						pingSuccess > 0 ? pingMinDelay : 0
					), new IntField
					(
						DataLogFieldName.PingMeanDelay,
						pingSuccess > 0 ? pingTotalDelay / pingSuccess : 0
					), new IntField
					(
						DataLogFieldName.SessionDuration_End,
						sessionDurationEnd
					));

                    // The end report is written after the summary record.
                    this.gsmLog.WriteDataLog(DataLogType.KPIEndReport);
				}
                else if (cdmaLog != null)
                {
                    this.cdmaLog.WriteDataLog(DataLogType.KPI_MO_PING_SESSION, new IntField
					(
						DataLogFieldName.PingSentCount,
						pingSuccess + pingFailures
					), new IntField
					(
						DataLogFieldName.PingSuccessCount,
						pingSuccess
					), new IntField
					(
						DataLogFieldName.PingFailCount,
						pingFailures
					), new IntField
					(
						DataLogFieldName.PingMaxDelay,
						pingSuccess > 0 ? pingMaxDelay : 0
					), new IntField
					(
						DataLogFieldName.PingMinDelay,
						pingSuccess > 0 ? pingMinDelay : 0
					), new IntField
					(
						DataLogFieldName.PingMeanDelay,
						pingSuccess > 0 ? pingTotalDelay / pingSuccess : 0
					), new IntField
					(
						DataLogFieldName.SessionDuration_End,
						sessionDurationEnd
					));
                    
                    this.cdmaLog.WriteDataLog(DataLogType.KPIEndReport);
                }
			}
			/*
			 * [Ping.Message.Result]
			 *			Addr(struct sockaddr*) arg0
			 *			Seq(unsigned short) arg1
			 *			Caldario(unsigned short) arg2
			 *			Rtt(int) arg3
			 *			Size(int) arg4
			 */
			else if (messageId == this.resultId)
			{
				// Skips one byte, then reads the delay and the size as two adjacent 32-bit ints in
				// the machine's byte order.
				offset++;

				int delay = BitConverter.ToInt32(data, offset);
				offset += 4;
				int size = BitConverter.ToInt32(data, offset);

				if (gsmLog != null)
				{
					this.gsmLog.WriteDataLog(DataLogType.PING_CALL_RESULT, new ByteField
					(
						DataLogFieldName.PingStatus,
						1	// success
					), new IntField
					(
						DataLogFieldName.PingDelay,
						delay
					), new IntField
					(
						DataLogFieldName.PingSize,
						size
					));
				}
                else if (cdmaLog != null)
                {
                    this.cdmaLog.WriteDataLog(DataLogType.PING_CALL_RESULT, new ByteField
					(
						DataLogFieldName.PingStatus,
						1	// success
					), new IntField
					(
						DataLogFieldName.PingDelay,
						delay
					), new IntField
					(
						DataLogFieldName.PingSize,
						size
					));
                }

				// Only successful results feed the delay statistics; failures change only the
				// failure count.
				pingTotalDelay += delay;
				pingMaxDelay = Math.Max(delay, pingMaxDelay);
				pingMinDelay = Math.Min(delay, pingMinDelay);
				pingSuccess++;
			}
			/*
			 * [Ping.Message.Timeout]
			 *			Addr(struct sockaddr*) arg0
			 *			Code(int) arg1
			 *			Time(long) arg2
			 *			Size(int) arg3
			 */
			/*
			 * [Ping.Message.Error]
			 *			Addr(struct sockaddr*) arg0
			 *			Code(int) arg1
			 *			Time(long) arg2
			 *			Size(int) arg3
			 */
			else if (messageId == this.timeoutId ||
					messageId == this.errorId)
			{
				// Timeout and Error are handled the same way: a failed-ping record with delay and
				// size 0, and nothing is read from the payload.
				if (gsmLog != null)
				{
					this.gsmLog.WriteDataLog(DataLogType.PING_CALL_RESULT, new ByteField
					(
						DataLogFieldName.PingStatus,
						0	// fail
					), new IntField
					(
						DataLogFieldName.PingDelay,
						0
					), new IntField
					(
						DataLogFieldName.PingSize,
						0
					));
				}
                else if (cdmaLog != null)
                {
                    this.cdmaLog.WriteDataLog(DataLogType.PING_CALL_RESULT, new ByteField
					(
						DataLogFieldName.PingStatus,
						0	// fail
					), new IntField
					(
						DataLogFieldName.PingDelay,
						0
					), new IntField
					(
						DataLogFieldName.PingSize,
						0
					));
                }

				pingFailures++;
			}
		}
	}
}
