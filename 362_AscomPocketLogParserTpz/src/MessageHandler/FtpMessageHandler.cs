/*
 * Turns FTP messages from the log into KPI data-log records for whichever GSM or CDMA MTU log
 * writer the context holds. Init looks up each FTP message id by name and adjusts the writer's
 * measurement type, and Handle then dispatches each message by its id. A start message writes the
 * begin event and resets the timing state. Each progress message reports throughput from the bytes
 * gained since the previous one. An end or error message closes the session with an end report.
 * Start time, last message time and last byte count carry over between calls, so messages must
 * arrive in log order.
 */
namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
	using System;

	using Ascom.Pocket.Log.Parser.Tpz.Gsm;
	using Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog;

	/// <summary>
	/// Handles FTP messages.
	/// </summary>
	internal class FtpMessageHandler : LogMessageHandler
	{
		/// <summary>
		/// Ids of the eight FTP message kinds, looked up by name in Init; Handle compares each
		/// incoming id against them.
		/// </summary>
		private uint downloadStartId;
		private uint downloadEndId;
		private uint downloadId;
		private uint downloadErrorId;
		private uint uploadStartId;
		private uint uploadEndId;
		private uint uploadId;
		private uint uploadErrorId;
		/// <summary>
		/// Handle checks gsmLog first and uses cdmaLog only when gsmLog is null; if neither cast
		/// succeeds, no records are written, though the timing fields still update.
		/// </summary>
		private GsmMtuLogWriter gsmLog;
		private Cdma.CdmaMtuLogWriter cdmaLog;

		/// <summary>
		/// Time of the latest start message, used for the session duration written at end.
		/// </summary>
		private DateTime startTime;
		private DateTime lastFtpMessage;
		/// <summary>
		/// Byte count from the latest progress message; zero means no progress has been seen since
		/// the last start.
		/// </summary>
		private int lastFtpBytes;

		/// <summary>
		/// Must run before Handle, because it sets the message ids and the writer casts that Handle
		/// relies on.
		/// </summary>
		protected override void Init()
		{
			Context.ValueNames.TryGetId("Ftp.Message.DownloadStart", out this.downloadStartId);
			Context.ValueNames.TryGetId("Ftp.Message.DownloadEnd", out this.downloadEndId);
			Context.ValueNames.TryGetId("Ftp.Message.Download", out this.downloadId);
			Context.ValueNames.TryGetId("Ftp.Message.DownloadError", out this.downloadErrorId);
			Context.ValueNames.TryGetId("Ftp.Message.UploadStart", out this.uploadStartId);
			Context.ValueNames.TryGetId("Ftp.Message.UploadEnd", out this.uploadEndId);
			Context.ValueNames.TryGetId("Ftp.Message.Upload", out this.uploadId);
			Context.ValueNames.TryGetId("Ftp.Message.UploadError", out this.uploadErrorId);
			// A progress or end message before any start (a truncated log) measures from the first Ftp message.
			this.lastFtpMessage = this.startTime = this.Context.CurrentTime;

			this.gsmLog = this.Context.LogWriter as GsmMtuLogWriter;
			this.cdmaLog = this.Context.LogWriter as Cdma.CdmaMtuLogWriter;

			if (this.gsmLog != null)
			{
				// A writer already in MOCall mode becomes a combined call-plus-FTP measurement,
				// defaulting to download with PsType Unknown so the first start message can set
				// the direction; any other mode becomes PSDataCall and its PsType is left as it
				// was.
				if (this.gsmLog.MeasType == MeasType.MOCall)
				{
					this.gsmLog.MeasType = MeasType.MOCall_FTP_DL;
					this.gsmLog.PsType = PsType.Unknown;
				}
				else
					this.gsmLog.MeasType = MeasType.PSDataCall;
			}
			else if (this.cdmaLog != null)
			{
				if (this.cdmaLog.MeasType == MeasType.MOCall)
				{
					this.cdmaLog.MeasType = MeasType.MOCall_FTP_DL;
					this.cdmaLog.PsType = PsType.Unknown;
				}
				else
					this.cdmaLog.MeasType = MeasType.PSDataCall;
			}
		}

		public override void Handle(uint messageId, byte[] data, int offset, int length)
		{
			if (this.gsmLog != null)
			{
				// Only a start message that finds PsType still Unknown sets it, so later starts
				// keep the first direction; an upload start also turns MOCall_FTP_DL into
				// MOCall_FTP_UL.
				if ((messageId == this.uploadStartId) && (this.gsmLog.PsType == PsType.Unknown))
				{
					this.gsmLog.PsType = PsType.FTP_UL;
					if (this.gsmLog.MeasType == MeasType.MOCall_FTP_DL)
						this.gsmLog.MeasType = MeasType.MOCall_FTP_UL;
				}

				if ((messageId == this.downloadStartId) && (this.gsmLog.PsType == PsType.Unknown))
				{
					this.gsmLog.PsType = PsType.FTP_DL;
				}
			}
			else if (this.cdmaLog != null)
			{
				if ((messageId == this.uploadStartId) && (this.cdmaLog.PsType == PsType.Unknown))
				{
					this.cdmaLog.PsType = PsType.FTP_UL;
					if (this.cdmaLog.MeasType == MeasType.MOCall_FTP_DL)
						this.cdmaLog.MeasType = MeasType.MOCall_FTP_UL;
				}

				if ((messageId == this.downloadStartId) && (this.cdmaLog.PsType == PsType.Unknown))
				{
					this.cdmaLog.PsType = PsType.FTP_DL;
				}
			}

			if (messageId == this.downloadStartId || messageId == this.uploadStartId)
			{
				// The payload's first byte is skipped and the URL text follows it.
				offset++;
				var url = GetUtf8String(data, offset);
				var server = "";
				var file = "";

				if (url.Length > 0)
				{
					// The FTP URL doesn't always have the ftp:// tag so we need to add it for
					// the URL parser.
					if (url.IndexOf("ftp://") != 0)
						url = "ftp://" + url;

					// If Uri rejects the text, server and file stay empty and the begin event is
					// still written.
					try
					{
						var u = new Uri(url);
						server = u.Host;
						file = u.AbsolutePath;
					}
					catch (Exception)
					{
					}
				}

				var download = messageId == this.downloadStartId;

				if (this.gsmLog != null)
				{
					this.gsmLog.WriteDataLog(DataLogType.UmtsRrcStats,
						new EmptyField(DataLogFieldName.WCDMAAvailability),
						new ByteField(DataLogFieldName.KPIType, 1)
					);
				}
				else if (this.cdmaLog != null)
				{
					this.cdmaLog.WriteDataLog(DataLogType.UmtsRrcStats,
						new EmptyField(DataLogFieldName.WCDMAAvailability),
						new ByteField(DataLogFieldName.KPIType, 1)
					);
				}

				var session = download ? "RAS FTP DL" : "RAS FTP UL";
				var sessionType = download ? SessionType.FTPDownload : SessionType.FTPUpload;

				if (this.gsmLog != null)
				{
					this.gsmLog.WriteDataLog(DataLogType.KPIBeginEvent,
						new StringField(DataLogFieldName.SessionInformation, session),
						new ByteField(DataLogFieldName.SessionType, (byte)sessionType),
						new StringField(DataLogFieldName.ServerName, server),
						new StringField(DataLogFieldName.Filename, file)
					);
				}
				else if (this.cdmaLog != null)
				{
					this.cdmaLog.WriteDataLog(DataLogType.KPIBeginEvent,
						new StringField(DataLogFieldName.SessionInformation, session),
						new ByteField(DataLogFieldName.SessionType, (byte)sessionType),
						new StringField(DataLogFieldName.ServerName, server),
						new StringField(DataLogFieldName.Filename, file)
					);
				}

				// Progress and end messages measure from here, and the zeroed byte count makes the
				// next progress message write a KPIStatEvent.
				this.lastFtpMessage = this.startTime = this.Context.CurrentTime;
				this.lastFtpBytes = 0;
			}
			else if (messageId == this.downloadEndId || messageId == this.uploadEndId)
			{
				var throughputType = messageId == this.downloadEndId ? DataLogFieldName.FTPThroughputDL_End : DataLogFieldName.FTPThroughputUL_End;
				// Milliseconds since the last start message, or since Init if no start has been
				// seen.
				var duration = (int)(this.Context.CurrentTime - this.startTime).TotalMilliseconds;

				if (this.gsmLog != null)
				{
					// Throughput in bit/s is bytes × 8000 / ms; for example, 1,000,000 bytes in
					// 4,000 ms gives 2,000,000. The long cast keeps bytes × 8000 from overflowing
					// int, and a zero duration writes 0 instead of dividing. The file size written
					// here is the last progress count, since the end message's payload is not
					// read.
					if (duration != 0)
						this.gsmLog.WriteDataLog(DataLogType.KPIEndEvent,
							new IntField(DataLogFieldName.FTPFileSize, this.lastFtpBytes),
							new IntField(throughputType, (int)((long)this.lastFtpBytes * 8000 / duration)),
							new IntField(DataLogFieldName.SessionDuration_End, duration));
					else
						this.gsmLog.WriteDataLog(DataLogType.KPIEndEvent,
							new IntField(DataLogFieldName.FTPFileSize, this.lastFtpBytes),
							new IntField(throughputType, 0),
							new IntField(DataLogFieldName.SessionDuration_End, duration));

					this.gsmLog.WriteDataLog(DataLogType.KPIEndReport);
				}
				else if (this.cdmaLog != null)
				{
					if (duration != 0)
						this.cdmaLog.WriteDataLog(DataLogType.KPIEndEvent,
							new IntField(DataLogFieldName.FTPFileSize, this.lastFtpBytes),
							new IntField(throughputType, (int)((long)this.lastFtpBytes * 8000 / duration)),
							new IntField(DataLogFieldName.SessionDuration_End, duration));
					else
						this.cdmaLog.WriteDataLog(DataLogType.KPIEndEvent,
							new IntField(DataLogFieldName.FTPFileSize, this.lastFtpBytes),
							new IntField(throughputType, 0),
							new IntField(DataLogFieldName.SessionDuration_End, duration));

					this.cdmaLog.WriteDataLog(DataLogType.KPIEndReport);
				}
			}
			else if (messageId == this.downloadId || messageId == this.uploadId)
			{
				offset++;
				// A 4-byte int in machine byte order after the skipped byte; it is a running
				// total, because throughput uses its difference from lastFtpBytes.
				var bytes = BitConverter.ToInt32(data, offset);
				var time = this.Context.CurrentTime - this.lastFtpMessage;

				// On the first progress message after a start, the delay in milliseconds since the
				// start is written in the KPIType field.
				if (this.lastFtpBytes == 0)
				{
					if (this.gsmLog != null)
						this.gsmLog.WriteDataLog(DataLogType.KPIStatEvent,
							new IntField(DataLogFieldName.KPIType, (int)time.TotalMilliseconds));
					else if (this.cdmaLog != null)
						this.cdmaLog.WriteDataLog(DataLogType.KPIStatEvent,
							new IntField(DataLogFieldName.KPIType, (int)time.TotalMilliseconds));
				}

				// A count of zero or less writes no throughput, but it still replaces lastFtpBytes
				// below.
				if (bytes > 0)
				{
					// Throughput is the byte delta since the previous progress message over the
					// elapsed seconds. For example, going from 50,000 to 150,000 bytes in 2 s
					// gives 400,000 bit/s.
					// A zero elapsed time reports throughput 0 rather than dividing.
					var throughtput = time.TotalSeconds != 0 ? (int)(((bytes - this.lastFtpBytes) * 8) / time.TotalSeconds) : 0;
					if (this.gsmLog != null)
						this.gsmLog.WriteDataLog(DataLogType.PeriodicStat,
							new IntField(messageId == this.downloadId ? DataLogFieldName.FTPThroughputDL : DataLogFieldName.FTPThroughputUL, throughtput));
					else if (this.cdmaLog != null)
						this.cdmaLog.WriteDataLog(DataLogType.PeriodicStat,
							new IntField(messageId == this.downloadId ? DataLogFieldName.FTPThroughputDL : DataLogFieldName.FTPThroughputUL, throughtput));
				}

				// The next progress message computes its time and byte differences from these
				// values.
				this.lastFtpMessage = this.Context.CurrentTime;
				this.lastFtpBytes = bytes;
			}
			else if (messageId == this.downloadErrorId || messageId == this.uploadErrorId)
			{
				if (this.gsmLog != null)
				{
					// Closes the session like an end message, but writes a failure code and the
					// bytes transferred so far, with no duration.
					this.gsmLog.WriteDataLog(DataLogType.KPIErrorEvent,
						new ByteField(DataLogFieldName.SessionFailure, getTaErrorCode(data, offset)),
						new IntField(DataLogFieldName.FTPBytesTransferred, this.lastFtpBytes));

					this.gsmLog.WriteDataLog(DataLogType.KPIEndReport);
				}
				else if (this.cdmaLog != null)
				{
					this.cdmaLog.WriteDataLog(DataLogType.KPIErrorEvent,
						new ByteField(DataLogFieldName.SessionFailure, getTaErrorCode(data, offset)),
						new IntField(DataLogFieldName.FTPBytesTransferred, this.lastFtpBytes));

					this.cdmaLog.WriteDataLog(DataLogType.KPIEndReport);
				}
			}
		}

		/// <summary>
		/// Reads the 4-byte error code after the skipped first byte and maps it to a
		/// session-failure byte: timeout gives 3, DNS lookup failure gives 24, socket error gives
		/// 1. Every other value, including ones outside the enum such as ErrorAccessDenied or 99,
		/// falls to the default branch and gives 0xFE.
		/// </summary>
		private byte getTaErrorCode(byte[] data, int offset)
		{
			offset ++;
            var code = (FtpDSErrorCode)BitConverter.ToInt32(data, offset);
			byte taErrorCode;

			switch (code)
			{
				case FtpDSErrorCode.ErrorTimeout:
					taErrorCode = 3;
					break;
				case FtpDSErrorCode.ErrorDnsLookupFailure:
					taErrorCode = 24;
					break;
				case FtpDSErrorCode.ErrorSocketError:
					taErrorCode = 1;
					break;
				default:
				case FtpDSErrorCode.ErrorUnknown:
				case FtpDSErrorCode.ErrorFTPFailure:
					taErrorCode = 0xFE;
					break;
			}

			return taErrorCode;
		}

		/// <summary>
		/// Specifies the error code associated with a failed download.
		/// </summary>
		private enum FtpDSErrorCode
		{
			/// <summary>
			/// Values count up from 0, so ErrorTimeout is 1, ErrorDnsLookupFailure is 3,
			/// ErrorSocketError is 4 and ErrorFTPFailure is 8; getTaErrorCode casts the raw int
			/// read from the message to this type.
			/// </summary>
			ErrorUnknown = 0,
			ErrorTimeout,
			ErrorNoIpConnection,
			ErrorDnsLookupFailure,
			ErrorSocketError,
			ErrorAddingRouteFailed,
			ErrorAccessDenied,
			ErrorInvalidParameters,
			ErrorFTPFailure
		};
	}
}
