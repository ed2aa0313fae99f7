using System;
using System.Collections.Generic;
using System.Text;

using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    /// <summary>
    /// This class contains method to parse web content.
    /// </summary>
    public partial class StreamingVideoMonitor : IStreamingMonitor
    {

        #region Constants
       
        /// <summary>
        /// Pre buffering time in second.
        /// </summary>
        private const int PreBufferingTimeInSecond = 3;

        #endregion

        #region Fields
        /// <summary>
        /// Stream of 1st level of download data rate (in bytes/sec).
        /// </summary>
        private long dataRate;

        /// <summary>
        /// True if there is a video in progress.
        /// </summary>
        private bool videoDownloadInProgress;

        /// <summary>
        /// Total downloaded data of all session
        /// </summary>
        private long totalDownloadedData;

        /// <summary>
        /// Holds the current download data of certain port
        /// </summary>
        private long currentDownloadedData;

        /// <summary>
        /// Holds the content length that calculated based on audio and video data
        /// rate and duration, for youtube.
        /// </summary>
        private long alternativeContentSize;
        
        /// <summary>
        /// The collection of reference payload per source port no.
        /// The key is Destination port as key to this collection, it's reference payload from the response.
        /// </summary>
        private readonly Dictionary<UInt16, long> referenceVideoPayload;

        /// <summary>
        /// The collection of the current payload, 
        /// The key is source port as key to this collection, it's currently transferred source payload
        /// </summary>
        private readonly Dictionary<UInt16, long> currentVideoPayload;

        /// <summary>
        /// The tcp payload Parser.
        /// </summary>
        private readonly TcpYoutubeParser parser;

        /// <summary>
        /// Collection of all payload, key is sequence number and tcpPayload.
        /// </summary>
        private readonly Dictionary<uint, TcpPacket> payloads;

        /// <summary>
        /// Collection of all incomplete tcp packet.
        /// </summary>
        private readonly Dictionary<uint, string> incompletionPacket;

        /// <summary>
        /// Collection of all FLV metadata in byte length.
        /// </summary>
        private readonly Dictionary<uint, Double> flvMetaDataByteLength;

        /// <summary>
        /// Collection of all video response content length.
        /// </summary>
        private readonly Dictionary<uint, Double> videoResponseContentLength;

        /// <summary>
        /// The tracer which logs actions.
        /// </summary>
        private readonly ITracer tracer;

        /// <summary>
        /// Number of requests and responses to wait for before the download is monitored.
        /// </summary>
        private readonly int waitRequestCount;
        #endregion

        #region Public Properties
        /// <summary>
        /// Indicates if this streaming monitor is completed.
        /// </summary>
        public bool Complete
        {
            get;
            private set;
        }

        /// <summary>
        /// Indicates if this streaming monitor is failed.
        /// </summary>
        public bool Failed
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the content type.
        /// </summary>
        public string ContentType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the content size.
        /// </summary>
        public long ContentSize
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets time of first request Get packet.
        /// </summary>
        public UtcTime FirstRequestPacketTime
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets time of first response packet.
        /// </summary>
        public UtcTime FirstResponsePacketTime
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets time of first data packet.
        /// </summary>
        public UtcTime FirstDataPacketTime
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets time of last data packet.
        /// </summary>
        public UtcTime LastDataPacketTime
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the number of request packet has been processed.
        /// </summary>
        public int NumberOfRequest
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the number of response packet has been processed.
        /// </summary>
        public int NumberOfResponse
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets number of payloads that has been downloaded.
        /// </summary>
        public long DownloadedPayloads
        {
            get { return totalDownloadedData; }
        }

        /// <summary>
        /// Gets or Sets the call back method.
        /// </summary>
        public Action<HttpStreamingState, UtcTime> OnStreamingStateChange { get; set; }

        /// <summary>
        /// Indicates if this packet found on filtering state.
        /// </summary>
        public bool IsFilterState
        {
            get;
            set;
        }

        #endregion
        
        #region Public methods
        /// <summary>
        /// Monitors the TCP packets.
        /// </summary>
        /// <param name="tcpPacket">The TCP packet.</param>
        /// <param name="timestamp">The packet's timestamp.</param>
        public void Monitor(TcpPacket tcpPacket, UtcTime timestamp)
        {
            MonitorVideo(tcpPacket, timestamp);
        }

        /// <summary>
        /// Exports video to file.
        /// </summary>
        /// <param name="filename">The file name.</param>
        public void ExportToVideoFile(string filename)
        {
        }

        /// <summary>
        /// Gets the duration.
        /// </summary>
        public Double Duration
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the width.
        /// </summary>
        public Double Width
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the height.
        /// </summary>
        public Double Height
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the video data rate.
        /// </summary>
        public Double VideoDataRate
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the audio data rate.
        /// </summary>
        public Double AudioDataRate
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the total data rate.
        /// </summary>
        public Double TotalDataRate
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the frame rate.
        /// </summary>
        public Double FrameRate
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the video playback starting time.
        /// </summary>
        public UtcTime PlayStartTime
        {
            get;
            private set;
        }
        #endregion
        
        #region Private methods
        /// <summary>
        /// Monitors the video.
        /// </summary>
        /// <param name="tcpPacket">The TCP packet.</param>
        /// <param name="timestamp">The timestamp.</param>
        private void MonitorVideo(TcpPacket tcpPacket, UtcTime timestamp)
        {
            var tcpPayload = Encoding.ASCII.GetString(tcpPacket.Payloads);
            HttpRequestHeader httpRequest;
            if (parser.TryParseVideoRequest(tcpPayload, out httpRequest))
            {
                if (!referenceVideoPayload.ContainsKey(tcpPacket.SourcePort))
                {
                    if (NumberOfRequest == 0) FirstRequestPacketTime = timestamp;
                    referenceVideoPayload.Add(tcpPacket.SourcePort, 0);
                }
                NumberOfRequest++;
                if (NumberOfRequest >= waitRequestCount && OnStreamingStateChange != null && !IsFilterState)
                {
                    OnStreamingStateChange.Invoke(HttpStreamingState.INITIAL_BUFFERING, timestamp);
                }
                tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogMonitorVideo_RefPayload, tcpPacket.SourcePort, NumberOfRequest);
            }

            string newTcpPayload = tcpPayload;
            if (incompletionPacket.Count > 0 && incompletionPacket.ContainsKey(tcpPacket.SeqNo))
            {
                newTcpPayload = incompletionPacket[tcpPacket.SeqNo] + tcpPayload;
                incompletionPacket.Remove(tcpPacket.SeqNo);
                tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogMonitorVideo_RemoveIncompleteTcpPacket, tcpPacket.DestPort, newTcpPayload);
            }

            if (TryParseMetaData(tcpPacket, tcpPayload))
            {
                if (NumberOfRequest >= waitRequestCount && NumberOfResponse >= waitRequestCount)
                {
                    StartVideoDownload(tcpPacket);
                }
            }

            HttpResponseHeader httpResponseHeader;
            if (parser.TryParseVideoResponse(newTcpPayload, out httpResponseHeader))
            {
                if (NumberOfResponse == 0)
                {
                    FirstResponsePacketTime = timestamp;
                    FirstDataPacketTime = FirstResponsePacketTime;
                }
                NumberOfResponse++;
                alternativeContentSize += httpResponseHeader.ContentLength;
                tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogMonitorVideo_RspPayloadSize, httpResponseHeader.ContentLength, alternativeContentSize);
                if (NumberOfResponse >= waitRequestCount && OnStreamingStateChange != null && !IsFilterState)
                {
                    OnStreamingStateChange.Invoke(HttpStreamingState.DOWNLOADING, timestamp);
                }

                tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogMonitorVideo_RspPacket, tcpPacket.DestPort, httpResponseHeader.ContentLength, NumberOfResponse);
                if (referenceVideoPayload.ContainsKey(tcpPacket.DestPort) && referenceVideoPayload.Count > 0)
                {
                    referenceVideoPayload.Remove(tcpPacket.DestPort);
                    referenceVideoPayload.Add(tcpPacket.DestPort, httpResponseHeader.ContentLength);
                    ContentType = httpResponseHeader.ContentType;
                    if (NumberOfRequest >= waitRequestCount && NumberOfResponse >= waitRequestCount)
                    {
                        StartVideoDownload(tcpPacket);
                    }
                }
                else
                {
                    tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogMonitorVideo_ReferencePayloadNotExist, tcpPacket.DestPort);
                }

                videoResponseContentLength[tcpPacket.DestPort] = httpResponseHeader.ContentLength;
                TryDetectDashStreamingExist();
            }
            else if (httpResponseHeader != null
                && (httpResponseHeader.ContentLength == 0 || string.IsNullOrEmpty(httpResponseHeader.ContentType)))
            {
                // segmentation
                var seqNumber = GetNextSequenceNumber(ref tcpPayload, tcpPacket.SeqNo);
                if (incompletionPacket.ContainsKey(seqNumber))
                {
                    incompletionPacket.Remove(seqNumber);
                }
                incompletionPacket.Add(seqNumber, newTcpPayload);
                tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogMonitorVideo_IncompleteTcpPacket, tcpPacket.SeqNo, seqNumber, newTcpPayload);
            }

            if (!videoDownloadInProgress)
                return;

            // monitor video download
            MonitorDownload(tcpPacket, tcpPayload, timestamp);
        }

        /// <summary>
        /// Monitors the download.
        /// </summary>
        /// <param name="tcpPacket">The TCP packet.</param>
        /// <param name="tcpPayload">The TCP payload.</param>
        /// <param name="timestamp">The packet's timestamp.</param>
        private void MonitorDownload(TcpPacket tcpPacket, string tcpPayload, UtcTime timestamp)
        {
            if (currentVideoPayload.ContainsKey(tcpPacket.DestPort))
            {
                currentVideoPayload[tcpPacket.DestPort] += tcpPacket.Payloads.Length;
                totalDownloadedData += tcpPacket.Payloads.Length;
                currentDownloadedData += tcpPacket.Payloads.Length;
                if (payloads.ContainsKey(tcpPacket.SeqNo))
                {
                    payloads.Remove(tcpPacket.SeqNo);
                }

                if (dataRate > 0 && !PlayStartTime.Initialized && currentVideoPayload[tcpPacket.DestPort] >= dataRate * PreBufferingTimeInSecond)
                {
                    PlayStartTime = timestamp;
                    tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogMonitorVideo_Playback);
                }
            }

            if (referenceVideoPayload.ContainsKey(tcpPacket.DestPort)
                && currentVideoPayload.ContainsKey(tcpPacket.DestPort)
                && referenceVideoPayload[tcpPacket.DestPort] > 0)
            {
                if ((ContentSize > 0 && currentDownloadedData >= ContentSize && ContentSize > alternativeContentSize)
                    || (alternativeContentSize > 0 && currentDownloadedData >= alternativeContentSize && alternativeContentSize > ContentSize))
                {
                    LastDataPacketTime = timestamp;
                    videoDownloadInProgress = false;
                    Complete = true;

                    if (OnStreamingStateChange != null)
                        OnStreamingStateChange.Invoke(HttpStreamingState.DONE, timestamp);
                    tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogMonitorVideo_OnStreamingStateChange_CANCEL);
                }
                else if (currentVideoPayload[tcpPacket.DestPort] >= referenceVideoPayload[tcpPacket.DestPort])
                {
                    referenceVideoPayload.Remove(tcpPacket.DestPort);
                    currentVideoPayload.Remove(tcpPacket.DestPort);

                    tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogMonitorVideo_Done, tcpPacket.DestPort);
                }
            }
        }


        /// <summary>
        /// Try to parse metadata.
        /// </summary>
        /// <param name="tcpPacket">The TCP packet.</param>
        /// <param name="tcpPayload">The TCP payload.</param>
        /// <returns>True if success to parse metadata.</returns>
        private bool TryParseMetaData(TcpPacket tcpPacket, string tcpPayload)
        {
            bool result = false;
            MetaDataBase metadata;
            if (parser.TryParseMetaData(tcpPacket, tcpPayload, out metadata))
            {
                if (metadata is FlvMetaData)
                {
                    var flvMetadata = metadata as FlvMetaData;
                    AudioDataRate = flvMetadata.AudioDataRate;

                    VideoDataRate = flvMetadata.VideoDataRate;
                    TotalDataRate = flvMetadata.TotalDataRate;
                    
                    FrameRate = flvMetadata.FrameRate;
                    ContentSize = (long)flvMetadata.ByteLength;
                    Duration = flvMetadata.TotalDuration;
                    Height = flvMetadata.Height;
                    Width = flvMetadata.Width;

                    tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogTryParseMetaData_FlvMetadata, ContentSize, Duration);

                    flvMetaDataByteLength[tcpPacket.DestPort] = flvMetadata.ByteLength;
                    TryDetectDashStreamingExist();

                    double downloadDuration = 0d; // Second
                    if (dataRate > 0 && currentDownloadedData > 0)
                    {
                        downloadDuration = currentDownloadedData / ((double)dataRate);
                    }

                    alternativeContentSize = (long)(dataRate * (Duration - downloadDuration));
                    tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogTryParseMetaData_AlternativeDownloadSize, alternativeContentSize);

                    tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogTryParseMetaData_Downloaded, currentDownloadedData, downloadDuration);
                    tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogTryParseMetaData_ClearDownloaded, tcpPacket.DestPort);

                    currentVideoPayload.Clear();
                    payloads.Clear();
                    payloads.Add(tcpPacket.SeqNo, tcpPacket);

                    dataRate = (long)flvMetadata.TotalDataRate / 8;

                    result = true;
                }
                else if (metadata is Mp4MetaData)
                {
                    var mp4MetaData = metadata as Mp4MetaData;
                    
                    Duration = (Double)mp4MetaData.Duration / mp4MetaData.TimeScale;

                    tracer.Write(TraceEventType.Information, 
                        Properties.Resources.StreamingVideoMonitor_LogTryParseMetaData_Mp4Metadata, 
                        Duration, 
                        new string(mp4MetaData.Type), 
                        mp4MetaData.Duration, 
                        mp4MetaData.TimeScale, 
                        mp4MetaData.NextTrackId);
                }
            }
            else if (parser.TryParseUnsupportedMetaData(tcpPacket, tcpPayload))
            {
                Failed = true;
                tracer.Write(TraceEventType.Verbose, Properties.Resources.StreamingVideoMonitor_LogTryParseMetaData_UnsupportMetaData, tcpPacket.DestPort);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Starts the download.
        /// </summary>
        /// <param name="tcpPacket">The TCP packet.</param>
        private void StartVideoDownload(TcpPacket tcpPacket)
        {
            if (!currentVideoPayload.ContainsKey(tcpPacket.DestPort))
            {
                currentVideoPayload.Add(tcpPacket.DestPort, 0);
            }
            currentDownloadedData = currentVideoPayload[tcpPacket.DestPort];
            videoDownloadInProgress = true;
        }

        /// <summary>
        /// Gets the next sequence number.
        /// </summary>
        /// <param name="tcpPayload">The TCP payload.</param>
        /// <param name="currentSeqNo">The current sequence number.</param>
        /// <returns>The next sequence no., or 0 if no trail is found.</returns>
        private uint GetNextSequenceNumber(ref string tcpPayload, uint currentSeqNo)
        {
            int tailIndex;
            var nextSeqNo = 0u;
            tailIndex = tcpPayload.IndexOf(Properties.Resources.StreamingVideoMonitor_Trail);
            if (tailIndex > 0)
            {
                nextSeqNo = (uint)tailIndex + currentSeqNo;
                tcpPayload = tcpPayload.Remove(tailIndex);
            }
            else
            {
                tailIndex = tcpPayload.IndexOf(Properties.Resources.StreamingVideoMonitor_Trail2);
                if (tailIndex > 0)
                {
                    nextSeqNo = (uint)tailIndex + currentSeqNo + 2;
                }
            }

            return nextSeqNo;
        }

        /// <summary>
        /// Tries the detect exist dash streaming.
        /// </summary>
        private void TryDetectDashStreamingExist()
        {
            foreach (var item in flvMetaDataByteLength)
            {
                if (videoResponseContentLength.ContainsKey(item.Key) && (videoResponseContentLength[item.Key] < item.Value))
                {
                    tracer.Write(TraceEventType.Information, Properties.Resources.StreamingVideoMonitor_LogTryDetectDashStreamingExist, item.Value, videoResponseContentLength[item.Key], item.Key);
                    Failed = true;
                }
            }
        }
        #endregion
    }
}
