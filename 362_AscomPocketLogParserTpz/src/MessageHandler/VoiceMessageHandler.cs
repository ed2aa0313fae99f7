/*
 * Tracks voice call state in the measurement type of the GSM or CDMA writer and writes call KPI
 * records. Init resets the type to Unknown, and Handle acts on Dialing, IncomingCall and
 * Disconnected, using the GSM writer if present and otherwise the CDMA one. The measurement type
 * is shared writer state, so what Dialing does depends on the value set before it.
 */
using Ascom.Pocket.Log.Parser.Tpz.Gsm;
using Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog;
using Ascom.Pocket.Log.Parser.Tpz.Cdma;

namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
	class VoiceMessageHandler : LogMessageHandler
	{
		uint	dialingId;
		uint	connectedId;
		uint	incomingCallId;
		uint	disconnectedId;

		GsmMtuLogWriter	gsmLog;
        CdmaMtuLogWriter cdmaLog;

		protected override void Init()
		{
			this.Context.ValueNames.TryGetId("Voice.Message.Dialing", out this.dialingId);
			this.Context.ValueNames.TryGetId("Voice.Message.Connected", out this.connectedId);
			this.Context.ValueNames.TryGetId("Voice.Message.IncomingCall", out this.incomingCallId);
			this.Context.ValueNames.TryGetId("Voice.Message.Disconnected", out this.disconnectedId);
			
			this.gsmLog = this.Context.LogWriter as GsmMtuLogWriter;
            this.cdmaLog = this.Context.LogWriter as CdmaMtuLogWriter;

            if (gsmLog != null)
                gsmLog.MeasType = MeasType.Unknown;
            else if (cdmaLog != null)
                cdmaLog.MeasType = MeasType.Unknown;
		}

		public override void Handle(uint messageId, byte[] data, int offset, int length)
		{
			if (gsmLog != null)
			{
				if (messageId == dialingId)
				{
					// A dial during a PS data call turns the type into the MO-call variant that
					// matches PsType; any other PsType leaves it unchanged, and this path writes
					// no record.
					if (gsmLog.MeasType == MeasType.PSDataCall)
					{
						if (gsmLog.PsType == PsType.HTTP)
							gsmLog.MeasType = MeasType.MOCall_HTTP;
						else if (gsmLog.PsType == PsType.FTP_UL)
							gsmLog.MeasType = MeasType.MOCall_FTP_UL;
						else if (gsmLog.PsType == PsType.FTP_DL)
							gsmLog.MeasType = MeasType.MOCall_FTP_DL;
					}
					else if (	gsmLog.MeasType != MeasType.MOCall_FTP_DL && 
							gsmLog.MeasType != MeasType.MOCall_FTP_UL && 
							gsmLog.MeasType != MeasType.MOCall_HTTP)
					{
						this.gsmLog.MeasType = MeasType.MOCall;
						this.gsmLog.WriteDataLog(DataLogType.GKPI_WCDMA_AVAIL, new EmptyField
						(
							DataLogFieldName.WCDMAAvailability
						), new ByteField
						(
							DataLogFieldName.KPIType,
							5	// Not defined
						));
					}
				}
				else if (messageId == disconnectedId)
				{
					// Only plain MO and MT calls get an end report here; data-call variants and
					// Unknown get none.
					if (gsmLog.MeasType == MeasType.MOCall || gsmLog.MeasType == MeasType.MTCall)
					{
						this.gsmLog.WriteDataLog(DataLogType.KPIEndReport);
					}
				}
				else if (messageId == incomingCallId)
				{
					// An incoming call only sets the type, and its end report comes at
					// Disconnected.
					gsmLog.MeasType = MeasType.MTCall;
				}
			}
            else if (cdmaLog != null)
			{
				// Applies the same transitions as the GSM branch to the CDMA writer.
				if (messageId == dialingId)
				{
					if (cdmaLog.MeasType == MeasType.PSDataCall)
					{
						if (cdmaLog.PsType == PsType.HTTP)
							cdmaLog.MeasType = MeasType.MOCall_HTTP;
						else if (cdmaLog.PsType == PsType.FTP_UL)
							cdmaLog.MeasType = MeasType.MOCall_FTP_UL;
						else if (cdmaLog.PsType == PsType.FTP_DL)
							cdmaLog.MeasType = MeasType.MOCall_FTP_DL;
					}
					else if (	cdmaLog.MeasType != MeasType.MOCall_FTP_DL && 
							cdmaLog.MeasType != MeasType.MOCall_FTP_UL && 
							cdmaLog.MeasType != MeasType.MOCall_HTTP)
					{
						cdmaLog.MeasType = MeasType.MOCall;
						cdmaLog.WriteDataLog(DataLogType.GKPI_WCDMA_AVAIL, new EmptyField
						(
							DataLogFieldName.WCDMAAvailability
						), new ByteField
						(
							DataLogFieldName.KPIType,
							5	// Not defined
						));
					}
				}
				else if (messageId == disconnectedId)
				{
					if (cdmaLog.MeasType == MeasType.MOCall || cdmaLog.MeasType == MeasType.MTCall)
					{
						cdmaLog.WriteDataLog(DataLogType.KPIEndReport);
					}
				}
				else if (messageId == incomingCallId)
				{
					cdmaLog.MeasType = MeasType.MTCall;
				}
            }
		}
	}

}
