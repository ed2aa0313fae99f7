/*
 * Turns the HTTP test messages of a parsed log into data-log KPI records for whichever GSM or CDMA
 * log writer the context holds. Init looks up the four message ids, picks the writer and relabels
 * its measurement as HTTP, and Handle then dispatches each incoming message by id. A Start opens a
 * session and resets the byte counters. Each Get reports the cumulative byte count and the
 * throughput since the previous Get. An End or an Error closes the session with a result record or
 * a failure record. The timestamps and byte counts kept between calls link each Get to the Start
 * or Get before it.
 */
using System;

using Ascom.Pocket.Log.Parser.Tpz.Gsm;
using Ascom.Pocket.Log.Parser.Tpz.Gsm.DataLog;
using Ascom.Pocket.Log.Parser.Tpz.Cdma;

namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
    class HttpMessageHandler : LogMessageHandler
    {
        /// <summary>
        /// These ids are looked up once in Init; Handle compares each incoming id against them in
        /// the order Start, End, Get, Error, and the first match wins.
        /// </summary>
        uint startId;
        uint endId;
        uint getId;
        uint errorId;
        /// <summary>
        /// Init fills both fields with as-casts, and every write checks gsmLog first, so the CDMA
        /// writer is used only when the context writer is not a GsmMtuLogWriter; when neither
        /// matches, Handle still updates its timing and byte state but writes nothing.
        /// </summary>
        GsmMtuLogWriter gsmLog = null;
        CdmaMtuLogWriter cdmaLog = null;

        /// <summary>
        /// startTime is set only by a Start and is the base of the session duration at End;
        /// lastHttpThptTime and lastHttpBytes hold the time and byte count of the previous Get (or
        /// the Start), from which each Get derives its interval throughput.
        /// </summary>
        DateTime startTime;
        DateTime lastHttpThptTime;
        int lastHttpBytes;

        /// <summary>
        /// httpTextSize takes the latest size from a Get; both sizes are zeroed at each Start and
        /// reported at End or Error.
        /// </summary>
        int httpTextSize;
        int httpImgSize;

        // ---------------------------------------------------------------
        /// <summary> 
        /// If the log was truncated we may not get the start of first Http-get 
        /// while we are getting the results of the first Http-get. Then we need
        /// to request the first Http-get must be started together after obtaining
        /// the results of the first Http-get.
        /// </summary> 
        // ---------------------------------------------------------------
        private bool needStartFirst = true;

        protected override void Init()
        {
            Context.ValueNames.TryGetId("Http.Message.Start", out startId);
            Context.ValueNames.TryGetId("Http.Message.End", out endId);
            Context.ValueNames.TryGetId("Http.Message.Get", out getId);
            Context.ValueNames.TryGetId("Http.Message.Error", out errorId);
            // A Get before any Start (a truncated log) measures from the first Http message.
            lastHttpThptTime = Context.CurrentTime;

            // The as-casts yield null instead of throwing when the writer is of another type.
            gsmLog = Context.LogWriter as GsmMtuLogWriter;
            cdmaLog = Context.LogWriter as CdmaMtuLogWriter;

            if (gsmLog != null)
            {
                // An MO voice call measurement becomes the combined MOCall_HTTP type, any other
                // measurement type is replaced by PSDataCall, and in both cases the PS type is set
                // to HTTP.
                if (gsmLog.MeasType == MeasType.MOCall)
                {
                    gsmLog.MeasType = MeasType.MOCall_HTTP;
                }
                else
                {
                    gsmLog.MeasType = MeasType.PSDataCall;
                }
                gsmLog.PsType = PsType.HTTP;
            }
            else if (cdmaLog != null)
            {
                // Same relabelling as the GSM branch, applied to the CDMA writer.
                if (cdmaLog.MeasType == MeasType.MOCall)
                {
                    cdmaLog.MeasType = MeasType.MOCall_HTTP;
                }
                else
                {
                    cdmaLog.MeasType = MeasType.PSDataCall;
                }
                cdmaLog.PsType = PsType.HTTP;
            }

        }

        /// <summary> 
        // ---------------------------------------------------------------
        /// Error codes that are written in a tpz log file 
        /// must be "enum" and keep the same value as ones from releaseO side.
        /// Otherwise, the original log file can not make result by NORRIRA Post Processing
        /// when the file is transfered to R&D via NORRIRA CM after NORRIRA Post Processing
        /// </summary> 
        // ---------------------------------------------------------------
        enum HttpDSErrorCode
        {
            ErrorUnknown = 0,
            ErrorTimeout = 1,
            ErrorNoIpConnection = 2,
            ErrorDnsLookupFailure = 3, 
            ErrorSocketError = 4,
            ErrorAddingRouteFailed = 5,
            ErrorHttpFailure = 6,

            // HTTP Throughput
            ErrorContentNotFound = 7,
        }


        /// <summary> 
        /// The GSM cellular Context called this function once 
        /// kHttpMessageStart, perform this function to parse responses
        /// from net through cellular engines while target is working on http.
        /// DataMeasurement is saved to be shown on NORRIRA 
        /// </summary> 
        public override void Handle(uint messageId, byte[] data, int offset, int length)
        {
            if (messageId == startId)
            {
                // Skips one leading byte of the payload; the URL text starts after it.
                offset += 1;
                string url = GetUtf8String(data, offset);
                // new Uri throws UriFormatException when the text is not an absolute URI, so a
                // malformed Start aborts before any record is written or any state is reset; Host
                // and AbsolutePath feed the server name and file name fields below.
                Uri uri = new Uri(url);           

                if (gsmLog != null)
                {
                    // A Start writes two records: an HSDSCH settings record with an empty
                    // availability field and KPI type 0, then the KPI start report with the
                    // session text, session type 2, server and path.
                    gsmLog.WriteDataLog(DataLogType.HSDSCHSettings, new EmptyField(DataLogFieldName.WCDMAAvailability), new ByteField(DataLogFieldName.KPIType, 0));
                    gsmLog.WriteDataLog(DataLogType.KPIStartReport, 
                        new StringField(DataLogFieldName.SessionInformation, "RAS HTTP Load"),
                        new ByteField(DataLogFieldName.SessionType, 2),
                        new StringField(DataLogFieldName.ServerName, uri.Host),
                        new StringField(DataLogFieldName.Filename, uri.AbsolutePath));
                }
                else if (cdmaLog != null)
                {
                    cdmaLog.WriteDataLog(DataLogType.HSDSCHSettings, new EmptyField(DataLogFieldName.WCDMAAvailability), new ByteField(DataLogFieldName.KPIType, 0));
                    cdmaLog.WriteDataLog(DataLogType.KPIStartReport, 
                        new StringField(DataLogFieldName.SessionInformation, "RAS HTTP Load"),
                        new ByteField(DataLogFieldName.SessionType, 2),
                        new StringField(DataLogFieldName.ServerName, uri.Host),
                        new StringField(DataLogFieldName.Filename, uri.AbsolutePath));
                }

                // The session start is also the reference point for the first Get's interval;
                // clearing needStartFirst lets the next End be reported.
                lastHttpThptTime = startTime = Context.CurrentTime;

                httpTextSize = 0;
                httpImgSize = 0;
                lastHttpBytes = 0;

                needStartFirst = false;
            }
            else if (messageId == endId && needStartFirst == false)
            {
                // An End is ignored unless a Start has been seen since the last Error; result is
                // the session duration in whole milliseconds since startTime.
                int result = (int)(Context.CurrentTime - startTime).TotalMilliseconds;

                if (gsmLog != null)
                {
                    // AppMeanThroughputDL is in bits per second, computed as bytes * 8000 / ms;
                    // 8000L makes the product long so large byte counts do not overflow int.
                    // Example: 50000 bytes over 2000 ms gives 50000 * 8000 / 2000 = 200000. A zero
                    // duration reports 0 instead of dividing by zero.
                    gsmLog.WriteDataLog(DataLogType.KPIResult, 
                        new IntField(DataLogFieldName.HTTPTextSize, this.httpTextSize), 
                        new IntField(DataLogFieldName.HTTPImageSize, this.httpImgSize),
                        new IntField(DataLogFieldName.AppMeanThroughputDL, result == 0 ? 0 : (int)((this.httpTextSize+this.httpImgSize) * 8000L/result)),
                        new IntField(DataLogFieldName.SessionDuration_End, result));
                    // The end report follows the result record to close the session.
                    gsmLog.WriteDataLog(DataLogType.KPIEndReport);
                }
                else if (cdmaLog != null)
                {
                    cdmaLog.WriteDataLog(DataLogType.KPIResult, 
                        new IntField(DataLogFieldName.HTTPTextSize, this.httpTextSize), 
                        new IntField(DataLogFieldName.HTTPImageSize, this.httpImgSize),
                        new IntField(DataLogFieldName.AppMeanThroughputDL, result == 0 ? 0 : (int)((this.httpTextSize+this.httpImgSize) * 8000L/result)),
                        new IntField(DataLogFieldName.SessionDuration_End, result));
                    cdmaLog.WriteDataLog(DataLogType.KPIEndReport);
                }
            }
            else if (messageId == getId)
            {
                // Skips the leading byte, then reads a 32-bit byte count in the machine's byte
                // order; the count is treated as a running total, replacing httpTextSize and being
                // differenced against the previous Get.
                offset += 1;
                int size = BitConverter.ToInt32(data, offset);
                this.httpTextSize = size;
                
                // This is the interval since the previous Get, or since the Start (or Init) for
                // the first Get.
                TimeSpan period = Context.CurrentTime - lastHttpThptTime;

                // lastHttpBytes is 0 until a Get of this session reports bytes, so this
                // intermediate report carries the elapsed milliseconds to first data in the
                // KPIType field; a Get with size 0 leaves lastHttpBytes at 0, and the next Get
                // repeats the report.
                if (lastHttpBytes == 0)
                {
                    if (gsmLog != null)
                    {
                        gsmLog.WriteDataLog(DataLogType.KPIIntermediateReport, new IntField(DataLogFieldName.KPIType, (int)period.TotalMilliseconds));
                    }
                    else if (cdmaLog != null)
                    {
                        cdmaLog.WriteDataLog(DataLogType.KPIIntermediateReport, new IntField(DataLogFieldName.KPIType, (int)period.TotalMilliseconds));
                    }
                }

                // Throughput is the byte increase in bits per second over the interval. Example:
                // previous 10000 bytes, now 30000, 0.5 s apart gives 20000 * 8 / 0.5 = 320000. A
                // zero interval reports 0, and a size of 0 writes no throughput record.
                if (size > 0)
                {
                    double interval = period.TotalSeconds;
                    int result = interval != 0 ? (int)((size - lastHttpBytes) * 8 / interval) : 0;
                    if (gsmLog != null)
                    {
                        gsmLog.WriteDataLog(DataLogType.KPIPerSec, new IntField(DataLogFieldName.SessionCurrentThroughputDL, result));
                    }
                    else if (cdmaLog != null)
                    {
                        cdmaLog.WriteDataLog(DataLogType.KPIPerSec, new IntField(DataLogFieldName.SessionCurrentThroughputDL, result));
                    }
                }

                // These values become the base for the next Get's interval and byte difference.
                lastHttpThptTime = Context.CurrentTime;
                lastHttpBytes = size;
            }
            else if(messageId == errorId)
            {
                // An Error writes a failure record with the mapped error code and the byte sizes
                // reached, then closes the session; needStartFirst is set again, so a later End
                // without a new Start writes nothing.
                if (gsmLog != null)
                {
                    gsmLog.WriteDataLog(DataLogType.KPIFailure, 
                        new ByteField(DataLogFieldName.SessionFailure, getTaErrorCode(data, offset)), 
                        new IntField(DataLogFieldName.HTTPTextBytesTransferred, this.httpTextSize), 
                        new IntField(DataLogFieldName.HTTPImageBytesTransferred, this.httpImgSize));
                    gsmLog.WriteDataLog(DataLogType.KPIEndReport);
                }
                else if (cdmaLog != null)
                {
                    cdmaLog.WriteDataLog(DataLogType.KPIFailure, 
                        new ByteField(DataLogFieldName.SessionFailure, getTaErrorCode(data, offset)), 
                        new IntField(DataLogFieldName.HTTPTextBytesTransferred, this.httpTextSize), 
                        new IntField(DataLogFieldName.HTTPImageBytesTransferred, this.httpImgSize));
                    cdmaLog.WriteDataLog(DataLogType.KPIEndReport);
                }
                needStartFirst = true;
            }
        }

        /// <summary>
        /// Maps the 32-bit error number after the message's first byte to the one-byte session
        /// failure code used in KPIFailure. The int is cast to HttpDSErrorCode without a range
        /// check, so any value with no case below, including values outside the enum, falls to the
        /// default. Example: 3 (ErrorDnsLookupFailure) gives 0x18, while 2 (ErrorNoIpConnection) or
        /// 42 gives 0xFE.
        /// </summary>
        private byte getTaErrorCode(byte[] data, int offset)
        {
            byte TaErrorCode;

            offset += 1;
            int tpErrCode = BitConverter.ToInt32(data, offset);
            HttpDSErrorCode errorCode = (HttpDSErrorCode)tpErrCode;
            switch (errorCode)
            {
                case HttpDSErrorCode.ErrorTimeout:
                    TaErrorCode = 0x03;//TimeOut
                    break;
                case HttpDSErrorCode.ErrorDnsLookupFailure:
                    TaErrorCode = 0x18;//DNSException
                    break;
                case HttpDSErrorCode.ErrorSocketError:
                    TaErrorCode = 0x01;//SocketException
                    break;
                case HttpDSErrorCode.ErrorContentNotFound:
                    TaErrorCode = 0x0A;//No such file
                    break;
                default: //Any error
                    TaErrorCode = 0xFE; //unknown error
                    break;
            }

            return TaErrorCode;
        }
    }
}
