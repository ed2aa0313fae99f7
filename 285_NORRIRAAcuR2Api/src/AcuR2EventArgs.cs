using System;
using NORRIRA.AcuR2Api.Messages;

namespace NORRIRA.AcuR2Api
{
    /// <summary>
    /// A command response or unsolicited status message from an ACM device (AcmDevice.OnMessageReceived).
    /// The message property that matches MessageType is set.
    /// </summary>
    public class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(MessageParseCode messageType)
        {
            this.MessageType = messageType;
        }

        public MessageParseCode MessageType { get; private set; }

        public RequestResultMessage RequestResultMessage { get; set; }

        public AudioClipsMessage AudioClipsMessage { get; set; }

        public FirmwareVersionMessage FirmwareVersionMessage { get; set; }

        public DeviceConfigMessage DeviceConfigMessage { get; set; }

        public DeviceTimeStampMessage DeviceTimeStampMessage { get; set; }

        public DeviceAudioConfigMessage AudioConfigMessage { get; set; }
    }

    /// <summary>
    /// A finished playback, reported by a speech marker message (AcmDevice.OnFinishedPlay).
    /// </summary>
    public class PlaybackEventArgs : EventArgs
    {
        public PlaybackEventArgs(SpeechMarkerMessage speechMarker)
        {
            this.SpeechMarker = speechMarker;
        }

        public SpeechMarkerMessage SpeechMarker { get; private set; }
    }

    /// <summary>
    /// An audio streaming packet of the current recording session (AcmDevice.OnRecording).
    /// </summary>
    public class RecordingEventArgs : EventArgs
    {
        public RecordingEventArgs(AudioStreamingPacketMessage audioStreamingPacket)
        {
            this.AudioStreamingPacket = audioStreamingPacket;
        }

        public AudioStreamingPacketMessage AudioStreamingPacket { get; private set; }
    }
}
