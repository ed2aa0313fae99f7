using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Frames.Data;
using Tracer = NORRIRA.Core.Trace.Tracer;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    class DataPayloadSession
    {
        private readonly bool isPassiveMode;
        private readonly Label label;
        private UtcTime sessionEndTime;
        // TCP port number and the associated payload
        // port numbers are retrieved from the Port property of ConnectionInformation object
        // payload size is computed by the GetPayload(...) function
        private readonly System.Collections.Generic.Dictionary<int, uint> payloadPerPort = new System.Collections.Generic.Dictionary<int, uint>();
        private UtcTime lastDataPayloadFrameSentTime = UtcTime.MinValue;

        // is reset upon each call to ResetAndCheckIdle()
        private readonly Stopwatch totalIdleTime;
        private bool transferring;
        private bool closed;

        // if this is true, a callback to check for idle time exceeded the max idle time
        // after a call to ResetAndCheckIdle, all session will need to go thru the gauntlet again to
        // see if it can send the maxidletime exceeded frame.
        private bool isSendExceedCallBack = true;

        /// <summary>
        /// the identity of this data transfer session
        /// </summary>
        public int SessionIdentity { get; private set; }

        /// <summary>
        /// the service identity of this session
        /// </summary>
        public ServiceType ServiceIdentity { get; private set; }

        /// <summary>
        /// the transport protocol used by this session, depends on the service identity
        /// </summary>
        public TransportType TransportProtocol { get; private set; }

        /// <summary>
        /// the direction of transfer of this session, depends on the service identity
        /// </summary>
        public IPPacketDirection Direction { get; private set; }

        /// <summary>
        /// the time the first frame that contain payload of this session arrives; gets set the first time a frame is processed by UpdatePayload
        /// </summary>
        public UtcTime FirstFrameTime { get; private set; }

        /// <summary>
        /// the time the latest frame that contain payload of this session arrives; gets updated for each time a frame is processed by UpdatePayload
        /// </summary>
        public UtcTime LatestFrameTime { get; private set; }

        /// <summary>
        /// the maximum idle time of the session, exceeding that will produce a TcpConnectionMaxIdleTimeExceededFrame
        /// </summary>
        public TimeSpan MaxIdleTime { get; private set; }

        /// <summary>
        /// the guard time of the session, exceeding that will mark the session as idle and produce a TcpConnectionIdleTimeFrame
        /// </summary>
        public TimeSpan GuardTime { get; private set; }

        /// <summary>
        /// true if the session is idle, based on the guardtime 
        /// </summary>
        public bool IsIdle { get; private set; }

        /// <summary>
        /// the elapsed time that is spent while this session is in idle mode since the last call to ResetAndCheckIdle
        /// </summary>
        public TimeSpan LastIdleDuration { get; private set; }

        public TimeSpan ElapsedIdleTime
        {
            get { return totalIdleTime.Elapsed; }
        }

        /// <summary>
        /// the sum of all payloads of the different ports being used in this session
        /// </summary>
        public uint Payload
        {
            get
            {
                return payloadPerPort.Aggregate(0u, (current, payload) => current + payload.Value);
            }
        }

        public DataPayloadSession(int sessionIdentity, ServiceType serviceType, Label label, TimeSpan guardTime, TimeSpan maxIdleTime)
            : this(sessionIdentity, serviceType, label, guardTime, maxIdleTime, true)
        {
        }

        public DataPayloadSession(int sessionIdentity, ServiceType serviceType, Label label, TimeSpan guardTime, TimeSpan maxIdleTime, bool isPassiveMode)
        {
            SessionIdentity = sessionIdentity;
            ServiceIdentity = serviceType;
            this.label = label;
            this.isPassiveMode = isPassiveMode;

            switch (ServiceIdentity)
            {
                case ServiceType.HypertextTransferProtocol:
                case ServiceType.FileTransportProtocolDownload:
                case ServiceType.Video:
                    {
                        TransportProtocol = TransportType.Tcp;
                        Direction = IPPacketDirection.Downlink;
                        break;
                    }
                case ServiceType.FileTransportProtocolUpload:
                case ServiceType.HypertextTransferProtocolUpload:
                    TransportProtocol = TransportType.Tcp;
                    Direction = IPPacketDirection.Uplink;
                    break;
            }

            GuardTime = guardTime;
            MaxIdleTime = maxIdleTime;
            IsIdle = false;
            totalIdleTime = new Stopwatch();
        }

        /// <summary>
        /// Updates the payload of the DataPayloadSession
        /// </summary>
        /// <param name="connInfo"></param>
        /// <param name="frameInformation"></param>
        public void UpdatePayload(ConnectionInformation connInfo, FrameInformation frameInformation)
        {
            var frameTime = frameInformation.FrameTime; 
                
            if (sessionEndTime != null && LatestFrameTime != null)
            {
                if (sessionEndTime < LatestFrameTime)
                {
                    Trace(TraceEventType.Error, "Data Payload Session: Detected a packet but the session already ended. " +
                         "Frame time = {0}, end time = {1}", LatestFrameTime.ConvertedTime.ToString("O"), sessionEndTime.ConvertedTime.ToString("O"));
                    return;
                }

                if (sessionEndTime < frameTime)
                {
                    return;
                }   
            }
           
            switch (ServiceIdentity)
            {
                case ServiceType.HypertextTransferProtocol:
                case ServiceType.Video:
                    if (frameInformation.TcpPayloadSize > 0)
                    {
                        UpdatePayloadForPort(connInfo.Port, GetPayloadDownlink(connInfo.FirstSyncAckSequenceNumber, frameInformation.SequenceNumber, frameInformation.TcpPayloadSize));
                    }
                    break;
                case ServiceType.FileTransportProtocolUpload:
                    {
                        uint payload = isPassiveMode ? GetPayloadUplink(connInfo.FirstSyncSequenceNumber, frameInformation.AcknowledgementNumber) : GetPayloadUplink(connInfo.FirstSyncAckSequenceNumber, frameInformation.AcknowledgementNumber);
                        UpdatePayloadForPort(connInfo.Port, payload);
                        break;
                    }
                case ServiceType.FileTransportProtocolDownload:
                    {
                        var newPayload = isPassiveMode ? GetPayloadDownlink(connInfo.FirstSyncAckSequenceNumber, frameInformation.SequenceNumber, frameInformation.TcpPayloadSize)
                                                       : GetPayloadDownlink(connInfo.FirstSyncSequenceNumber, frameInformation.SequenceNumber, frameInformation.TcpPayloadSize);

                        UpdatePayloadForPort(connInfo.Port, newPayload);
                        break;
                    }
                case ServiceType.HypertextTransferProtocolUpload:
                    {
                        UpdatePayloadForPort(connInfo.Port, GetPayloadUplink(connInfo.FirstSyncSequenceNumber, frameInformation.AcknowledgementNumber));
                        break;
                    }
            }

            if (FirstFrameTime == null && Payload > 0)
            {
                FirstFrameTime = frameTime;
            }

            if (LatestFrameTime == null)
            {
                LatestFrameTime = frameTime;
            }

            LatestFrameTime = frameTime >= LatestFrameTime ? frameTime : LatestFrameTime;
        }

        public void SessionEnd(UtcTime endTime)
        {
            sessionEndTime = endTime;
        }
        
        #region Creating Frames

        /// <summary>
        /// Creates a DataPayloadFrame. Returns null if there's no new payload.
        /// </summary>
        /// <returns></returns>
        public Frame CreateDataPayloadFrame()
        {
            if (LatestFrameTime > lastDataPayloadFrameSentTime)
            {
                TraceThroughput();
                lastDataPayloadFrameSentTime = LatestFrameTime;
                return new DataPayloadFrame(new FileSize(Payload, Unit.Byte), TransportProtocol, Direction, (int)ServiceIdentity, SessionIdentity, LatestFrameTime);
            }
            return null;
        }

        #endregion

        #region Idle checking

        /// <summary>
        /// Check whether the session is idle or whether the max idle time has been exceeded based on isTransferring and whether the session has ended
        /// </summary>
        public System.Collections.Generic.List<Frame> CheckIdle()
        {
            var frames = new System.Collections.Generic.List<Frame>();

            // only proceed checking for idle and max idle time exceeded if not closed and transferring
            if (!closed && transferring)
            {
                if (totalIdleTime.Elapsed > GuardTime)
                {
                    IsIdle = true;

                    var idleTimeFrame = new TcpConnectionIdleTimeFrame(new Duration(ElapsedIdleTime), SessionIdentity);
                    frames.Add(idleTimeFrame);
                }

                if (MaxIdleTime.TotalMilliseconds > 0 && totalIdleTime.Elapsed > MaxIdleTime)
                {
                    if (isSendExceedCallBack)
                    {
                        isSendExceedCallBack = false;

                        var endFrame = new TcpConnectionMaxIdleTimeExceededFrame(new Duration(totalIdleTime.Elapsed), SessionIdentity);
                        frames.Add(endFrame);
                    }
                    
                }
            }

            return frames;
        }

        /// <summary>
        /// Reset the timers being used for measuring idle time and reset the idle time accumulator to 0.
        /// Also clears the idle flag
        /// </summary>
        /// <returns></returns>
        public bool ResetAndCheckIdle()
        {
            var oldIdle = IsIdle;

            // only proceed checking if not closed
            if ( ! closed)
            {
                // enforce corresponding state for the stopwatch measuring idle time according to current processing
                while ( ! transferring)
                {
                    CreateAndStartTimers();
                    transferring = true;
                }

                // if we were previously idling, store the last elapsed idle time and reset the elapsed idle time accumulator
                if (oldIdle)
                {
                    LastIdleDuration = totalIdleTime.Elapsed;
                }

                totalIdleTime.Reset();
                totalIdleTime.Start();

                IsIdle = false;

                // re enable the flag to check if/for when the next call back occurs..
                isSendExceedCallBack = true;
            }

            return oldIdle; // report whether we were idling for generation of MarkerFrame
        }

        #endregion

        public void Close()
        {
            totalIdleTime.Stop();
            closed = true;
        }

        private void TraceThroughput()
        {
            if (LatestFrameTime != null && FirstFrameTime != null)
            {
                var totalTime = LatestFrameTime - FirstFrameTime;
                if (totalTime.TotalMilliseconds >= 500)
                {
                    var payload = Payload;
                    var throughput = new Throughput(new FileSize(payload, Unit.Byte), new Duration(totalTime));
                    var throughputStr = string.Format(
                        "IP Packet Snooping: Session Created, First Frame = {0}, Latest Frame = {1}, Aggregated Payload = {2} Bytes, {3} ms, Throughput = {4}, Payload per Ports List = {5}\n",
                        FirstFrameTime.ConvertedTime.ToString("O"),
                        LatestFrameTime.ConvertedTime.ToString("O"),
                        payload,
                        string.Join("; ", payloadPerPort.Select(entry => string.Format("TCP Port = {0}: {1} Bytes", entry.Key, entry.Value))),
                        totalTime.TotalMilliseconds,
                        throughput.ToDouble(Unit.KilobitPerSecond));

                    Trace(throughputStr);
                }
            }
        }

        private void UpdatePayloadForPort(int port, uint newValue)
        {
            // if this is the first time we're seeing this port number
            // as the TryGetValue(...) call initializes the payload value to 0
            uint currentValue;
            payloadPerPort.TryGetValue(port, out currentValue);
            payloadPerPort[port] = Math.Max(currentValue, newValue); // only update with newer, better value
        }

        private uint GetPayloadUplink(uint? initialSeqNo, uint ackNo)
        {
            uint payload = 0;
            if (initialSeqNo != null)
            {
                // Get the summation of the uplink payload
                if (initialSeqNo <= ackNo)
                {
                    payload = ackNo - (uint)initialSeqNo;
                }
                else
                {
                    // Wraparound occurred
                    payload = ackNo - (uint)initialSeqNo + uint.MaxValue; // Need to add 1 (uint cannot take uint.Maxvalue+1 is it overflows)
                }
            }

            return payload;
        }

        private uint GetPayloadDownlink(uint? initialSeqNo, uint seqNo, int currentPacketPayload)
        {
            uint payload = 0;
            if (initialSeqNo != null)
            {
                // Get the summation of the downlink payload
                // packets might not be in order, and there might be gaps
                if (initialSeqNo <= seqNo)
                {
                    payload = seqNo - (uint)initialSeqNo;
                }
                else
                {
                    // Wraparound occurred
                    payload = seqNo - (uint)initialSeqNo + uint.MaxValue; // Need to add 1 (uint cannot take uint.Maxvalue+1 is it overflows)
                }
                payload = payload + (uint)currentPacketPayload;
            }
            return payload;
        }

        private void CreateAndStartTimers()
        {
            totalIdleTime.Start();
        }

        private void Trace(string format, params object[] arguments)
        {
            Trace(TraceEventType.Verbose, format, arguments);
        }

        private void Trace(TraceEventType severity, string format, params object[] arguments)
        {
            Tracer.Write(TraceCategory.General, severity, new TraceLabel(label.Content), SessionIdentity, format,
                         arguments);
        }
    }
}
