using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.AcuR2Api;
using NORRIRA.AcuR2Api.Data;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// One ACM chip of an ACU-R2 box (written from its callers, AcuR2BoxInfo and AcuR2Helper): the chip's
    /// <see cref="AcmDevice"/> (285) and the streams that its chipset port maps to. The device's events are handed
    /// on with this chip as the sender (AcuR2AudioController checks the sender's serial number).
    /// </summary>
    public class AcuR2ChipInfo : IDisposableImpl
    {
        private readonly AcmDevice device;
        private readonly List<AcuR2StreamInfo> streams;
        private readonly bool delayPlaySupported;

        private EventHandler<PlaybackEventArgs> finishedPlay;
        private EventHandler<RecordingEventArgs> recording;
        private EventHandler<MessageReceivedEventArgs> messageReceived;

        /// <param name="category">The kind of ACM chip.</param>
        /// <param name="serialNumber">The serial number of the chip's USB device.</param>
        /// <param name="parentBoxId">The device id of the ACU-R2 box the chip sits in.</param>
        /// <param name="portNumber">The chipset port number of the chip.</param>
        /// <param name="chipsetPortNumberMappedStreamPortNumber">Chipset port number to (stream port number, stream type).</param>
        /// <param name="delayPlaySupported">
        /// Whether the chip plays a clip at a given frame (synced play). Guess: the meaning of this argument, which
        /// AcuR2BoxInfo always gives as true, is not told by the code.
        /// </param>
        public AcuR2ChipInfo(AcmCategory category, string serialNumber, string parentBoxId, int portNumber,
            Dictionary<int, List<Tuple<int, StreamType>>> chipsetPortNumberMappedStreamPortNumber, bool delayPlaySupported)
        {
            Category = category;
            SerialNumber = serialNumber;
            ParentBoxId = parentBoxId;
            this.delayPlaySupported = delayPlaySupported;

            streams = new List<AcuR2StreamInfo>();
            List<Tuple<int, StreamType>> mapped;
            if (chipsetPortNumberMappedStreamPortNumber != null &&
                chipsetPortNumberMappedStreamPortNumber.TryGetValue(portNumber, out mapped))
            {
                streams.AddRange(mapped.Select(stream => new AcuR2StreamInfo(stream.Item1, stream.Item2)));
            }

            device = new AcmDevice(serialNumber);
            device.OnFinishedPlay += OnDeviceFinishedPlay;
            device.OnRecording += OnDeviceRecording;
            device.OnMessageReceived += OnDeviceMessageReceived;
        }

        public AcmCategory Category { get; private set; }

        public string SerialNumber { get; private set; }

        public string ParentBoxId { get; private set; }

        /// <summary>
        /// The audio stream format last set on the chip; null until one is set.
        /// </summary>
        public AudioStreamInfo AudioStreamInfo { get; private set; }

        public bool HasStreamInfo(int devicePortNumber)
        {
            return GetStreamInfo(devicePortNumber) != null;
        }

        public AcuR2StreamInfo GetStreamInfo(int devicePortNumber)
        {
            return streams.FirstOrDefault(stream => stream.PortNumber == devicePortNumber);
        }

        public bool OpenChipSet()
        {
            return device.IsOpen || device.OpenDevice();
        }

        public bool CloseChipSet()
        {
            return !device.IsOpen || device.CloseDevice();
        }

        public bool ReserveStream(StreamType streamNumber)
        {
            AcuR2StreamInfo stream = streams.FirstOrDefault(s => s.StreamNumber == streamNumber);
            return stream != null && stream.ReserveStream();
        }

        public bool ReleaseStream(StreamType streamNumber)
        {
            AcuR2StreamInfo stream = streams.FirstOrDefault(s => s.StreamNumber == streamNumber);
            return stream != null && stream.ReleaseStream();
        }

        /// <summary>
        /// Sets the audio type and format of both streams of the chip, unless they are set already.
        /// </summary>
        public bool UpdateAudioStream(AudioStreamInfo newAudioStream)
        {
            if (newAudioStream == null)
            {
                return false;
            }

            if (newAudioStream == AudioStreamInfo)
            {
                return true;
            }

            if (!device.SetAudioStreamConfigSynchronously(newAudioStream.StreamType, newAudioStream.StreamFormat,
                                                          newAudioStream.StreamType, newAudioStream.StreamFormat))
            {
                Tracer.Write(TraceCategory.VoiceQuality, TraceEventType.Warning,
                             "AcuR2ChipInfo.UpdateAudioStream() - serial:{0}, configuration refused", SerialNumber);
                return false;
            }

            AudioStreamInfo = newAudioStream;
            return true;
        }

        /// <summary>
        /// Sets the uplink and downlink gain of a stream in the chip's configuration.
        /// </summary>
        public bool UpdateChannelGain(StreamType streamNumber, Int16 uplinkGain, Int16 downlinkGain)
        {
            DeviceConfig config = device.RequestDeviceConfigSynchronously();
            if (config == null)
            {
                return false;
            }

            var gain = new AudioGain(uplinkGain, downlinkGain);
            if (streamNumber == StreamType.Stream1)
            {
                if (config.GainStream1 == gain)
                {
                    return true;
                }

                config.GainStream1 = gain;
            }
            else
            {
                if (config.GainStream2 == gain)
                {
                    return true;
                }

                config.GainStream2 = gain;
            }

            return device.SetDeviceConfigSynchronously(config);
        }

        public bool StartStopPlayback(StreamType streamNumber, Int32 clipNum, PlaybackCommand playbackCommand, bool isAsync)
        {
            return isAsync
                ? device.StartStopPlayback(streamNumber, playbackCommand, clipNum)
                : device.StartStopPlaybackSynchronously(streamNumber, playbackCommand, clipNum);
        }

        public bool StartStopSyncedPlayback(StreamType streamNumber, Int32 clipNum, Int32 frameNum, Int32 sampleOffset,
                                            PlaybackCommand playbackCommand, bool isAsync)
        {
            return isAsync
                ? device.StartStopSyncedPlayback(streamNumber, playbackCommand, clipNum, frameNum, sampleOffset)
                : device.StartStopSyncedPlaybackSynchronously(streamNumber, playbackCommand, clipNum, frameNum, sampleOffset);
        }

        public bool IsDelayPlaySupported()
        {
            return delayPlaySupported;
        }

        public bool StartStopRecord(StreamType streamNumber, RecordCommand recordCommand, bool isAsync)
        {
            return isAsync
                ? device.StartStopRecord(streamNumber, recordCommand)
                : device.StartStopRecordSynchronously(streamNumber, recordCommand);
        }

        public bool SendAudioStreamingPacket(StreamType streamNumber, AudioType audioTypeStream, AudioFormat audioFormatStream, byte[] audioData)
        {
            return device.SendAudioStreamingPacket(streamNumber, audioTypeStream, audioFormatStream, audioData);
        }

        public void AddFinishedPlayEvent(EventHandler<PlaybackEventArgs> newEvent)
        {
            finishedPlay += newEvent;
        }

        public void RemoveFinishedPlayEvent(EventHandler<PlaybackEventArgs> removeEvent)
        {
            finishedPlay -= removeEvent;
        }

        public void AddRecordingEvent(EventHandler<RecordingEventArgs> newEvent)
        {
            recording += newEvent;
        }

        public void RemoveRecordingEvent(EventHandler<RecordingEventArgs> removeEvent)
        {
            recording -= removeEvent;
        }

        public void AddMessageReceivedEvent(EventHandler<MessageReceivedEventArgs> newEvent)
        {
            messageReceived += newEvent;
        }

        public void RemoveMessageReceivedEvent(EventHandler<MessageReceivedEventArgs> removeEvent)
        {
            messageReceived -= removeEvent;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                device.OnFinishedPlay -= OnDeviceFinishedPlay;
                device.OnRecording -= OnDeviceRecording;
                device.OnMessageReceived -= OnDeviceMessageReceived;
                CloseChipSet();
                device.Dispose();
                finishedPlay = null;
                recording = null;
                messageReceived = null;
            }
        }

        private void OnDeviceFinishedPlay(object sender, PlaybackEventArgs e)
        {
            EventHandler<PlaybackEventArgs> handler = finishedPlay;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void OnDeviceRecording(object sender, RecordingEventArgs e)
        {
            EventHandler<RecordingEventArgs> handler = recording;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void OnDeviceMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            EventHandler<MessageReceivedEventArgs> handler = messageReceived;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
