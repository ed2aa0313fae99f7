// Stand-in for the MUMCA streaming client (a native RTSP/RTP player and quality meter; not served on NuGet). Only the
// members that 345 calls, written from its callers. There is no player engine here: Open fails with a COM error, the
// client stays idle and every statistic is zero.
using System;
using System.Runtime.InteropServices;

namespace Mumca
{
    public enum RefStateId
    {
        RS_IDLE,
        RS_SETUP,
        RS_STARTING,
        RS_CONNECTING,
        RS_CONNECTED,
        RS_PREBUFFERING,
        RS_PLAYING,
        RS_REBUFFERING,
        RS_FINISHED,
        RS_TERMINATED,
        RS_ERROR,
    }

    public enum RefErrorId
    {
        RS_NO_ERROR,
        RS_NO_ENGINE,
    }

    public enum RefMediaEncodingId
    {
        RS_ENCODING_UNKNOWN,
        RS_ENCODING_AAC,
        RS_ENCODING_AACPLUS,
        RS_ENCODING_AMRNB,
        RS_ENCODING_AMRWB,
        RS_ENCODING_MPEG4,
        RS_ENCODING_H263,
        RS_ENCODING_H264,
    }

    public enum RefPlayModeId
    {
        RS_PLAYMODE_STREAMING,
    }

    public enum RefMeasurementModeId
    {
        RS_MEASUREMENTMODE_DURATION,
        RS_MEASUREMENTMODE_FULLCLIP,
    }

    public interface IMumcaWrapper
    {
        bool UseProxy { get; set; }
        string ProxyAddress { get; set; }
        int RemoteRtspPort { get; set; }
        int BaseRtpPort { get; set; }
        int PrebufferingLength { get; set; }
        int RebufferingLength { get; set; }
        RefPlayModeId PlayMode { get; set; }
        RefMeasurementModeId MeasurementMode { get; set; }
        int PlaybackTime { get; set; }
        string AviDirectory { get; set; }
        string AviFilename { get; set; }
        uint TotalLength { get; }
        RefMediaEncodingId GetAudioEncoding { get; }

        void Open(string localAddress, string serverAddress, string path, ref RefErrorId error);
        void Close();
        void TerminateSession();
        void EnableVideoWindow(IntPtr window);
        void EnableAudio();
        void DisableAudio();
        void RepaintVideo();
        void WaitForEvent(ref RefStateId state, ref RefErrorId error, int timeoutMilliseconds);
        uint GetVideoFramesDecoded();
        void GetStateStatistics(RefStateId state, ref uint time, ref uint period);
        double GetPacketloss();
        double GetInstantPacketloss();
        RefMediaEncodingId GetVideoEncoding();
        double GetTotalVsqiScore();
        double GetTotalMtqiScore();
        double GetRealtimeVsqiScore();
        double GetMtqiScore();
        uint GetBytesReceived();
    }

    public class MumcaWrapper : IMumcaWrapper
    {
        private RefStateId state = RefStateId.RS_IDLE;

        public bool UseProxy { get; set; }
        public string ProxyAddress { get; set; }
        public int RemoteRtspPort { get; set; }
        public int BaseRtpPort { get; set; }
        public int PrebufferingLength { get; set; }
        public int RebufferingLength { get; set; }
        public RefPlayModeId PlayMode { get; set; }
        public RefMeasurementModeId MeasurementMode { get; set; }
        public int PlaybackTime { get; set; }
        public string AviDirectory { get; set; }
        public string AviFilename { get; set; }
        public uint TotalLength => 0;
        public RefMediaEncodingId GetAudioEncoding => RefMediaEncodingId.RS_ENCODING_UNKNOWN;

        /// <summary>There is no player engine here: opening fails.</summary>
        public void Open(string localAddress, string serverAddress, string path, ref RefErrorId error)
        {
            error = RefErrorId.RS_NO_ENGINE;
            state = RefStateId.RS_ERROR;
            throw new COMException("The MUMCA streaming engine is not installed.");
        }

        public void Close() => state = RefStateId.RS_IDLE;
        public void TerminateSession() => state = RefStateId.RS_TERMINATED;
        public void EnableVideoWindow(IntPtr window) { }
        public void EnableAudio() { }
        public void DisableAudio() { }
        public void RepaintVideo() { }

        public void WaitForEvent(ref RefStateId currentState, ref RefErrorId error, int timeoutMilliseconds)
        {
            currentState = state;
            if (state == RefStateId.RS_ERROR) error = RefErrorId.RS_NO_ENGINE;
        }

        public uint GetVideoFramesDecoded() => 0;
        public void GetStateStatistics(RefStateId stateId, ref uint time, ref uint period) { time = 0; period = 0; }
        public double GetPacketloss() => 0;
        public double GetInstantPacketloss() => 0;
        public RefMediaEncodingId GetVideoEncoding() => RefMediaEncodingId.RS_ENCODING_UNKNOWN;
        public double GetTotalVsqiScore() => 0;
        public double GetTotalMtqiScore() => 0;
        public double GetRealtimeVsqiScore() => 0;
        public double GetMtqiScore() => 0;
        public uint GetBytesReceived() => 0;
    }
}
