using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace NORRIRA.AcuR2Api.Data
{
    /// <summary>
    /// An audio gain object.
    /// </summary>
    public sealed class AudioGain : IBytes
    {
        /// <summary>
        /// Create a new AudioGain object with a default value of zero for both items
        /// </summary>
        public AudioGain() : this(0, 0){}
        /// <summary>
        /// Create a new audio gain from a byte array
        /// </summary>
        /// <param name="reader"></param>
        public AudioGain(BinaryReader reader)
        {
            if (reader.BaseStream.Length - reader.BaseStream.Position < 4)
            {
                throw new InvalidDataException("Invalid Length for creating audio gain");
            }
            this.UplinkGain = reader.ReadInt16();
            this.DownlinkGain = reader.ReadInt16();
        }

       /// <summary>
        /// Create a new Audio Gain object
        /// </summary>
        /// <param name="uplinkGain"></param>
        /// <param name="downlinkGain"></param>
        public AudioGain(Int16 uplinkGain, Int16 downlinkGain)
        {
            this.UplinkGain = uplinkGain;
            this.DownlinkGain = downlinkGain;
        }
        /// <summary>
        /// Create a list of bytes representing this audio gain object
        /// </summary>
        /// <returns></returns>
        public List<byte> GetBytes()
        {
            List<byte> bytes = new List<byte>();

            bytes.AddRange(BitConverter.GetBytes(this.UplinkGain));
            bytes.AddRange(BitConverter.GetBytes(this.DownlinkGain));

            return bytes;
        }
        public override bool Equals(object obj)
        {
           AudioGain audioGain;
            if (obj == null)
            {
                return false;
            }
            audioGain = obj as AudioGain;
            if (null == audioGain)
            {
                return false;
            }
            return (this.UplinkGain == audioGain.UplinkGain && this.DownlinkGain == audioGain.DownlinkGain);
        }

        public bool Equals(AudioGain audioGain)
        {
            if (null == audioGain)
            {
                return false;
            }
            return (this.UplinkGain == audioGain.UplinkGain && this.DownlinkGain == audioGain.DownlinkGain);
        }

        public static bool operator ==(AudioGain firstaudioGain, AudioGain secondaudioGain)
        {
            if (object.ReferenceEquals(firstaudioGain, secondaudioGain))
            {
                return true;
            }
            if ((null == firstaudioGain) || (null == secondaudioGain))
            {
                return false;
            }
            return (firstaudioGain.UplinkGain == secondaudioGain.UplinkGain && firstaudioGain.DownlinkGain == secondaudioGain.DownlinkGain);
        }

        public static bool operator !=(AudioGain firstaudioGain, AudioGain secondaudioGain)
        {
            return !(firstaudioGain == secondaudioGain);
        }

        public override int GetHashCode()
        {
            Int16 num = this.UplinkGain;
            return num.GetHashCode() ^ this.DownlinkGain.GetHashCode();
        }

        /// <summary>
        /// Gets or sets the uplink gain
        /// </summary>
        public Int16 UplinkGain { get; set; }

        /// <summary>
        /// Gets ro sets the downlink gain
        /// </summary>
        public Int16 DownlinkGain { get; set; }
    }
}
