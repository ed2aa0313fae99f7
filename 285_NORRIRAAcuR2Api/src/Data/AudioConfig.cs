using System.Collections.Generic;
using System.IO;

namespace NORRIRA.AcuR2Api.Data
{
    /// <summary>
    /// An audio configuration object providing the audio format and audio type
    /// </summary>
    public sealed class AudioConfig : IBytes
    {
        /// <summary>
        /// Create a new AudioConfig object with undefined audio type and audio format.
        /// </summary>
        public AudioConfig()
        {
            this.AudioFormat = AudioFormat.Undefined;
            this.AudioType = AudioType.Undefined;
        }
        
        /// <summary>
        /// Create a new audio config from a byte array
        /// </summary>
        /// <param name="reader"></param>
        public AudioConfig(BinaryReader reader)
        {
            if (reader.BaseStream.Length - reader.BaseStream.Position < 2)
            {
                throw new InvalidDataException("Invalid Lenght for creating audio config");
            }
            this.AudioType = (AudioType)reader.ReadByte();
            this.AudioFormat = (AudioFormat)reader.ReadByte();
        }

        public override bool Equals(object obj)
        {
            AudioConfig config;
            if (obj == null)
            {
                return false;
            }
            config = obj as AudioConfig;
            if (null == config)
            {
                return false;
            }
            return ((this.AudioType == config.AudioType) && (this.AudioFormat == config.AudioFormat));
        }

        public bool Equals(AudioConfig streamInfo)
        {
            if (null == streamInfo)
            {
                return false;
            }
            return ((this.AudioType == streamInfo.AudioType) && (this.AudioFormat == streamInfo.AudioFormat));
        }

        public static bool operator ==(AudioConfig firststreamInfo, AudioConfig secondstreamInfo)
        {
            if (object.ReferenceEquals(firststreamInfo, secondstreamInfo))
            {
                return true;
            }
            if ((null == firststreamInfo) || (null == secondstreamInfo))
            {
                return false;
            }

            return ((firststreamInfo.AudioType == secondstreamInfo.AudioType) && (firststreamInfo.AudioFormat == secondstreamInfo.AudioFormat));
        }

        public static bool operator !=(AudioConfig firststreamInfo, AudioConfig secondstreamInfo)
        {
            return !(firststreamInfo == secondstreamInfo);
        }

        public override int GetHashCode()
        {
            return this.AudioType.GetHashCode() ^ this.AudioFormat.GetHashCode();
        }

        /// <summary>
        /// Get a byte list to represent the items in an audio config
        /// </summary>
        /// <returns></returns>
        public List<byte> GetBytes()
        {
            List<byte> bytes = new List<byte>();
            bytes.Add((byte)this.AudioType);
            bytes.Add((byte)this.AudioFormat);
            return bytes;
        }

        /// <summary>
        /// Gets or sets the audio type
        /// </summary>
        public AudioType AudioType { get; set; }

        /// <summary>
        /// Gets or sets the audio format
        /// </summary>
        public AudioFormat AudioFormat { get; set; }
    }
}
