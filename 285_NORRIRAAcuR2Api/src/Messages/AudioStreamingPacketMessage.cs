namespace NORRIRA.AcuR2Api.Messages
{
    using System;
    using System.IO;
    using System.Linq;
    using NORRIRA.AcuR2Api.Data;
    using NORRIRA.Domain.Components;

    public class AudioStreamingPacketMessage
    {
        public const int MaxAudioDataSize = 1024;
        private MessageHeader header;
        private MessageFooter footer;
        private StreamType streamtype;
        private AudioConfig audioConfig;
        private DeviceTimeStamp timestamp;
        private byte[] audioData;
        public AudioStreamingPacketMessage(MessageIdentifier messageIdentifier)
        {
            if (messageIdentifier != null)
            {
                // Make sure there is at least enough
                // data in the data stream to get the
                // audio stream header (6 bytes), audio
                // format (3 bytes), and actual audio 
                // data size (2 bytes).
                if (messageIdentifier.ContentStream.Length < 11)
                {
                    throw new System.IO.InvalidDataException(Resources.Messages.InvalidDataSize);
                }

                // Extract the message header and footer from
                // the incoming message data stream.
                this.Header = messageIdentifier.Header;
                this.Footer = messageIdentifier.Footer;

                using (BinaryReader reader = new BinaryReader(messageIdentifier.ContentStream))
                {
                    // Read in each field
                    this.StreamType = (StreamType)reader.ReadByte();
                    this.AudioConfig = new AudioConfig(reader);
                    this.TimeStamp = new DeviceTimeStamp(reader);
                    ushort audioDataSize = reader.ReadUInt16();

                    // Clamp the audio data buffer to be the max allowed size
                    // if it is larger than the max supported size.
                    if (audioDataSize > MaxAudioDataSize)
                    {
                        audioDataSize = MaxAudioDataSize;
                    }

                    // Read in the actual audio data stream
                    if (audioDataSize > 0)
                    {
                        this.AudioData = reader.ReadBytes(audioDataSize);
                    }
                    else
                    {
                        this.AudioData = new byte[0];
                    }
                }
            }
            else
            {
                throw new ArgumentNullException("messageIdentifier", Resources.Messages.InvalidMessageIdentifier);
            }
        }
        /// <summary>
        /// Gets the message header for the audio
        /// streaming packet.
        /// </summary>
        public MessageHeader Header
        {
            get
            {
                return this.header;
            }
            private set
            {
                this.header = value;
            }
        }
        public MessageFooter Footer
        {
            get
            {
                return this.footer;
            }
            private set
            {
                this.footer = value;
            }
        }
        public StreamType StreamType
        {
            get
            {
                return this.streamtype;
            }
            private set
            {
                this.streamtype = value;
            }
        }
        /// <summary>
        /// Gets the audio format for the audio 
        /// data being streamed from the device
        /// to the app.
        /// </summary>
        public AudioConfig AudioConfig
        {
            get
            {
                return this.audioConfig;
            }
            private set
            {
                this.audioConfig = value;
            }
        }
        /// <summary>
        /// Gets the device's time stamp for
        /// the audio data stream being sent 
        /// from the device to the app.
        /// </summary>
        public DeviceTimeStamp TimeStamp
        {
            get
            {
                return this.timestamp;
            }
            private set
            {
                this.timestamp = value;
            }
        }
        /// <summary>
        /// Gets the current chunk of audio data being streamed
        /// from the device to the app.
        /// </summary>
        public byte[] AudioData
        {
            get
            {
                return this.audioData;
            }
            private set
            {
                this.audioData = value;
            }
        }
    }
}
