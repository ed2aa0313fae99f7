/*
 * Turns rows of a table of logged voice-quality events into identified frames for merging. A
 * subclass supplies the DataSet, log index and sub-cause, and a caller sets the synch time.
 * SetFilter then picks the rows for that log index plus an extra filter, and records the first and
 * last row times. Reading Messages walks the picked rows and switches on EVENTID. Each row becomes
 * either an AudioMosUplinkFrame or a binary data frame built by CreatePesqArray or
 * CreateMtSetupTimeReport, and that frame is passed through Identify. GetSpeechPathDelay searches
 * the same table again to attach a delay to the MOS frames.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Merge;

namespace NORRIRA.Merge.PesqMerge
{
    /// <summary>
    /// Abstract base. The DataSet, log index and sub-cause can only be set through protected
    /// members, so a derived class must fill them before SetFilter is useful.
    /// </summary>
    public abstract class PesqDatasource : BaseDatasource
    {
        /// <summary>
        /// Column names, used both to read row values and to build the Select expressions.
        /// </summary>
        private const string Param1Str = "EVENTPARAM1";
        private const string Param2Str = "EVENTPARAM2";
        private const string EventIdStr = "EVENTID";
        private const string RelTimStr = "RELTIME";
        private const string LogIndexStr = "LOGINDEX";
        private const string DateAndTimeStr = "DateAndTime";

        /// <summary>
        /// Values compared with the EVENTID column of each row. SpeechPathDelay (10) is the same
        /// number used literally in GetSpeechPathDelay's query.
        /// </summary>
        private enum MsgTypeEnum
        {
            MtBlock = 4,
            PesqScore = 6,

            FreqAqmScore = 7,
            MtCallSetup = 5,
            SpeechPathDelay = 10,
            PolqaNbScore = 12,
            PolqaSwbScore = 13,
            LicenseMessage = 14
        }

        /// <summary>
        /// Message ids written into the header of the payload built by CreatePesqArray.
        /// </summary>
        private enum MsgIdEnum
        {
            PesqReadyUplink = 95,
            FrequentAqmReadyUplink = 97,
            SpeechPathDelay = 98
        }

        /// <summary>
        /// Result of the last successful Select in SetFilter. It stays null until then, and
        /// Messages returns an empty list while it is null.
        /// </summary>
        private DataRow[] rows;
        private UtcTime synchTime;
        private string phoneNumber;
        private bool preferQm;
        private string logIndex;
        private int subCause;
        private DataSet dataSet;
        /// <summary>
        /// MtBlock rows yield a frame only when SubCause equals this value.
        /// </summary>
        private enum SubCauseEnum
        {
            MtBlock = 4
        }

        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }

        /// <summary>
        /// When true, PESQ rows become AudioMosUplinkFrame objects with a looked-up delay, and
        /// speech-path-delay rows produce nothing on their own. When false, PESQ rows become binary
        /// data frames, and delay rows become their own frames.
        /// </summary>
        public bool PreferQualityMeasurementReports
        {
            get { return preferQm; }
            set { preferQm = value; }
        }

        /// <summary>
        /// Must be set before Messages is read, since every frame timestamp is computed from this
        /// value.
        /// </summary>
        public void SetSynchTime(UtcTime value)
        {
            synchTime = value;
        }

        /// <summary>
        /// Does nothing if there is no DataSet or it has no tables. LogIndex is inserted unquoted,
        /// so it must be a valid literal in the expression. For example, LogIndex "3" and filter
        /// "EVENTID=6" give "LOGINDEX=3 AND EVENTID=6".
        /// </summary>
        public void SetFilter(string filter)
        {
            if (PesqDataSet != null)
            {
                if (PesqDataSet.Tables.Count > 0)
                {
                    try
                    {
                        string selectExpr = LogIndexStr + "=" + LogIndex + " AND " + filter;
                        // If Select throws ArgumentException, rows is not reassigned and keeps its
                        // previous selection; the error is only traced.
                        rows = PesqDataSet.Tables[0].Select(selectExpr);
                        if (rows.Length > 0)
                        {
                            // The first and last message times come from the first and last rows
                            // in the order Select returns them.
                            FirstMessageTime.Time = Convert.ToDateTime(rows[0][DateAndTimeStr], CultureInfo.InvariantCulture).ToUniversalTime();
                            LastMessageTime.Time = Convert.ToDateTime(rows[rows.Length - 1][DateAndTimeStr], CultureInfo.InvariantCulture).ToUniversalTime();
                        }
                        else
                        {
                            // With no matching rows, both times are set to the default DateTime
                            // converted to universal time.
                            var date = new DateTime();
                            FirstMessageTime.Time = date.ToUniversalTime();
                            LastMessageTime.Time = date.ToUniversalTime();
                        }
                    }
                    catch (ArgumentException exc)
                    {
                        Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Exception when selecting data: '{0}'", exc.Message);
                    }
                }
            }
        }

        public bool IsEmptyDataSet
        {
            // True before any successful SetFilter, or when the filter matched nothing.
            get { return rows == null || rows.Length == 0; }
        }

        public override IEnumerable<IIdentifiable> Messages
        {
            get
            {
                // A new list is built on every read, so each access repeats the conversions and
                // the Identify calls.
                var messages = new List<IIdentifiable>();
                if (rows != null)
                {
                    DataRow row;
                    IIdentifiable frame;
                    for (int j = 0; j < rows.Length; j++)
                    {
                        row = rows[j];
                        frame = null;

                        // Rows whose EVENTPARAM1 contains "AqmScore" are skipped entirely, before
                        // EVENTID is read.
                        if (!Convert.ToString(row[Param1Str], CultureInfo.InvariantCulture).Contains("AqmScore"))
                        {
                            var eventId = Convert.ToInt16(row[EventIdStr], CultureInfo.InvariantCulture);
                            var dateTime = new UtcTime();
                            // RELTIME is a millisecond offset from the synch time. For example,
                            // RELTIME 1500 gives the synch time plus 1.5 seconds.
                            dateTime.Time = synchTime.Time.AddMilliseconds(Convert.ToInt64(row[RelTimStr], CultureInfo.InvariantCulture));

                            switch (eventId)
                            {
                                case (int)MsgTypeEnum.PesqScore:
                                    double pesqResult;
                                    try
                                    {
                                        pesqResult = Convert.ToDouble(row[Param1Str], CultureInfo.InvariantCulture);
                                    }
                                    catch (FormatException)
                                    {
                                        // A non-numeric EVENTPARAM1 leaves frame null, so this row
                                        // is dropped.
                                        break;
                                    }

                                    string parameter = row[Param2Str].ToString();
                                    Frame pesqFrame;
                                    if (PreferQualityMeasurementReports)
                                    {
                                        // The RELTIME text of this row is the key used to find the
                                        // matching delay row.
                                        var relTime = row[RelTimStr].ToString();

                                        var speechPathDelay = GetSpeechPathDelay(relTime);

                                        pesqFrame = new AudioMosUplinkFrame(ProducerIdentity.Mt, dateTime,
                                            MediaSource.FromToolbox, MosAlgorithmType.Pesq, MosResultType.Ok,
                                            pesqResult, parameter, speechPathDelay: speechPathDelay);
                                    }
                                    else
                                    {
                                        // Score is scaled to a fixed-point integer and truncated.
                                        // For example, 3.21 becomes 32100.
                                        var parameter1 = (uint)(pesqResult * 10000);
                                        uint parameter2;
                                        if (!uint.TryParse(parameter, out parameter2))
                                        {
                                            // An EVENTPARAM2 that is not an unsigned integer is
                                            // written as uint.MaxValue.
                                            parameter2 = uint.MaxValue;
                                        }

                                        var data = CreatePesqArray(MsgIdEnum.PesqReadyUplink, parameter1, parameter2, true);

                                        pesqFrame = Frame.CreateFromData(ProducerIdentity.NorriraMobile2600KpiCalculation, MessageIdentity.Pesq, 0, dateTime, FrameType.DataFrame, data);
                                    }

                                    frame = Identify(pesqFrame);
                                    break;
                                case (int)MsgTypeEnum.FreqAqmScore:
                                    double freqAqmScore;
                                    try
                                    {
                                        freqAqmScore = Convert.ToDouble(row[Param1Str], CultureInfo.InvariantCulture);
                                    }
                                    catch (FormatException)
                                    {
                                        break;
                                    }

                                    // The value is truncated when cast to uint. For example, 2.9
                                    // becomes 2.
                                    var aqmScoreResult = Convert.ToDouble(row[Param2Str], CultureInfo.InvariantCulture);

                                    var freqAqmScoreUint = (uint)(freqAqmScore * 10000);
                                    var aqmScoreResultUint = (uint)aqmScoreResult;

                                    var freqAqmData = CreatePesqArray(MsgIdEnum.FrequentAqmReadyUplink, freqAqmScoreUint, aqmScoreResultUint, true);

                                    var freqAqmFrame = Frame.CreateFromData(ProducerIdentity.NorriraMobile2600KpiCalculation, MessageIdentity.FreqAqm, 0, dateTime, FrameType.DataFrame, freqAqmData);
                                    frame = Identify(freqAqmFrame);

                                    break;
                                case (int)MsgTypeEnum.MtBlock:
                                    // Decided by the datasource's SubCause, not by any value in
                                    // the row.
                                    if (SubCause == (int)SubCauseEnum.MtBlock)
                                    {
                                        frame = Identify(new MtBlockFrame(ProducerIdentity.Mt, dateTime));
                                    }
                                    break;
                                case (int)MsgTypeEnum.MtCallSetup:
                                    int setupTime;
                                    try
                                    {
                                        setupTime = Convert.ToInt32(row[Param1Str], CultureInfo.InvariantCulture);
                                    }
                                    catch (FormatException)
                                    {
                                        break;
                                    }

                                    // A setup time of zero or less produces no frame.
                                    if (setupTime > 0)
                                    {
                                        var data = CreateMtSetupTimeReport(setupTime);
                                        var frame2 = Frame.CreateFromData(ProducerIdentity.Norrira7652, MessageIdentity.MtSetupTimeReport, 0, dateTime, FrameType.DataFrame, data);
                                        frame = Identify(frame2);
                                    }
                                    break;
                                case (int)MsgTypeEnum.SpeechPathDelay:
                                    // In preferred mode these rows are only read through
                                    // GetSpeechPathDelay.
                                    if (!PreferQualityMeasurementReports)
                                    {
                                        var delay = Convert.ToDouble(row[Param1Str], CultureInfo.InvariantCulture);
                                        var duration = Convert.ToDouble(row[Param2Str], CultureInfo.InvariantCulture);
                                        var delayUint = (uint)delay;
                                        var durationUint = (uint)duration;

                                        // useP2 is false, so only the delay goes into the payload,
                                        // making a 26-byte message.
                                        var delayData = CreatePesqArray(MsgIdEnum.SpeechPathDelay, delayUint, durationUint, false);

                                        var delayFrame = Frame.CreateFromData(ProducerIdentity.NorriraMobile2600KpiCalculation, MessageIdentity.AudioPathDelay, 0, dateTime, FrameType.DataFrame, delayData);
                                        frame = Identify(delayFrame);
                                    }
                                    break;
                                case (int)MsgTypeEnum.PolqaNbScore:
                                    double polqaNbResult;

                                    try
                                    {
                                        polqaNbResult = Convert.ToDouble(row[Param1Str], CultureInfo.InvariantCulture);
                                    }
                                    catch (FormatException)
                                    {
                                        break;
                                    }

                                    // POLQA rows always produce AudioMosUplinkFrame objects,
                                    // whatever PreferQualityMeasurementReports is set to.
                                    var polqaNbParameter = row[Param2Str].ToString();
                                    var polqaNbRelTime = row[RelTimStr].ToString();
                                    var polqaNbSpeechPathDelay = GetSpeechPathDelay(polqaNbRelTime);
                                    var polqaNbFrame = new AudioMosUplinkFrame(ProducerIdentity.Mt, dateTime,
                                        MediaSource.FromToolbox, MosAlgorithmType.Polqa, MosResultType.Ok,
                                        polqaNbResult, polqaNbParameter, speechPathDelay: polqaNbSpeechPathDelay);

                                    frame = Identify(polqaNbFrame);
                                    break;
                                case (int)MsgTypeEnum.PolqaSwbScore:
                                    double polqaSwbResult;
                                    
                                    try
                                    {
                                        polqaSwbResult = Convert.ToDouble(row[Param1Str], CultureInfo.InvariantCulture);
                                    }
                                    catch (FormatException)
                                    {
                                        break;
                                    }

                                    var polqaSwbParameter = row[Param2Str].ToString();
                                    var polqaSwbRelTime = row[RelTimStr].ToString();
                                    var polqaSwbSpeechPathDelay = GetSpeechPathDelay(polqaSwbRelTime);
                                    // Same steps as the narrowband case; only the algorithm type
                                    // differs.
                                    var polqaSwbFrame = new AudioMosUplinkFrame(ProducerIdentity.Mt, dateTime,
                                        MediaSource.FromToolbox, MosAlgorithmType.P863SuperWideband, MosResultType.Ok,
                                        polqaSwbResult, polqaSwbParameter, speechPathDelay: polqaSwbSpeechPathDelay);

                                    frame = Identify(polqaSwbFrame);
                                    break;
                                case (int)MsgTypeEnum.LicenseMessage:
                                    // EVENTPARAM2 is passed as the vendor id. The frame carries a
                                    // NoLicense result with score 0 and no delay lookup.
                                    var vendorId = row[Param2Str].ToString();
                                    var licenseFrame = new AudioMosUplinkFrame(ProducerIdentity.Mt, dateTime,
                                        MediaSource.FromToolbox, MosAlgorithmType.P863SuperWideband, MosResultType.NoLicense,
                                        0d, vendorId);
                                    frame = Identify(licenseFrame);
                                    break;
                            }
                            // Rows whose case left frame null, including unknown EVENTID values,
                            // add nothing.
                            if (frame != null)
                            {
                                messages.Add(frame);
                            }
                        }
                    }
                }
                return messages;
            }
        }

        protected string LogIndex
        {
            get { return logIndex; }
            set { logIndex = value; }
        }

        protected int SubCause
        {
            get { return subCause; }
            set { subCause = value; }
        }

        protected DataSet PesqDataSet
        {
            get { return dataSet; }
            set { dataSet = value; }
        }

        protected PesqDatasource(IMessageIdentificationManager messageIdentificationManager)
        {
            // Stays null until a derived class assigns it; until then SetFilter does nothing.
            PesqDataSet = null;

            if (messageIdentificationManager != null)
            {
                // The identifiers are registered only if GetIdentifiers returns a
                // List<IMessageIdentifier>; any other result type registers nothing.
                var idsToIdentify = messageIdentificationManager.GetIdentifiers(ProducerIdentity.NorriraMobile2600KpiCalculation, ProducerIdentity.Mt, ProducerIdentity.Norrira7652) as List<IMessageIdentifier>;
                if (idsToIdentify != null)
                {
                    AddMessageIdentifiers(idsToIdentify.ToArray());
                }
            }
        }

        /// <summary>
        /// Builds a 5-byte payload: the fixed byte 43, then the setup time as a little-endian
        /// Int32. For example, 2500 gives 43, C4, 09, 00, 00. Returns null if memory runs out.
        /// </summary>
        private static Data CreateMtSetupTimeReport(int setupTime)
        {
            MemoryStream ms = null;

            Data result;

            try
            {
                ms = new MemoryStream();
                using (var writer = new BinaryWriter(ms))
                {
                    writer.Write((byte)43);
                    writer.Write((int) setupTime);
                    var arr = ms.ToArray();
                    // Clearing ms stops the finally block from disposing it again; the writer's
                    // using block disposes the stream.
                    ms = null;
                    result = new Data(arr);
                }
            }
            catch (OutOfMemoryException)
            {
                return null;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Dispose();
                }
            }
            
            return result;
        }

        /// <summary>
        /// Header layout: ushort 1, uint length, two ushort zeros, uint message id, two uint zeros,
        /// then parameter1. That is 2+4+2+2+4+4+4+4 = 26 bytes, and with parameter2 it is 30, so
        /// msgLen equals the total byte count. Returns null if memory runs out.
        /// </summary>
        private static Data CreatePesqArray(MsgIdEnum msgType, uint parameter1, uint parameter2, bool useP2)
        {
            MemoryStream ms = null;
            Data result = null;

            try
            {
                ms = new MemoryStream();
                var msgId = (uint) msgType;
                using (var writer = new BinaryWriter(ms))
                {

                    var msgLen = 26u;

                    if (useP2)
                    {
                        // Keeps the length field equal to the real size once parameter2 is
                        // appended.
                        msgLen += 4u; // sizeof(uint)
                    }

                    writer.Write((ushort) 1);
                    writer.Write(msgLen);
                    writer.Write((ushort) 0);
                    writer.Write((ushort) 0);

                    writer.Write(msgId);
                    writer.Write(0u);
                    writer.Write(0u);

                    writer.Write(parameter1);
                    if (useP2)
                    {
                        writer.Write(parameter2);
                    }
                    var arr = ms.ToArray();
                    // Clearing ms stops the finally block from disposing it again; the writer's
                    // using block disposes the stream.
                    ms = null;
                    result = new Data(arr);
                }
            }
            catch (OutOfMemoryException)
            {
                return null;
            }
            finally
            {
                if (ms != null)
                {
                    ms.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Finds the speech-path-delay row (EVENTID 10) logged under the same log index and
        /// RELTIME. For example, LogIndex 3 and RELTIME 1500 give "LOGINDEX=3 AND RELTIME=1500 AND
        /// EVENTID=10". Messages only calls this after rows were selected from table 0, so the
        /// table exists.
        /// </summary>
        private double? GetSpeechPathDelay(string relTime)
        {
            var selectExpr = string.Format(CultureInfo.InvariantCulture, @"{0}={1} AND {2}={3} AND {4}={5}", LogIndexStr, LogIndex, RelTimStr, relTime, EventIdStr, 10);
            var rows = PesqDataSet.Tables[0].Select(selectExpr);

            double? ret = null;
            if (rows.Any())
            {
                // If several rows match, only the first one's EVENTPARAM1 is used; with none, the
                // result stays null.
                ret = Convert.ToDouble(rows[0][Param1Str], CultureInfo.InvariantCulture);
            }

            return ret;
        }
    }
}
