/*
 * Holds settings for two audio streams and converts them to and from a flat byte sequence. The
 * reader constructor fills AudioStream1 then AudioStream2 from one BinaryReader, and GetBytes
 * writes them back in that same order, so the two must stay in step. Equality compares both
 * streams through AudioConfig's own == and != operators.
 */
using System.Collections.Generic;
using System.IO;

namespace NORRIRA.AcuR2Api.Data
{
    public sealed class DeviceAudioConfig : IBytes
    {
        public AudioConfig AudioStream1 { get; set; }
        public AudioConfig AudioStream2 { get; set; }

        /// <summary>
        /// Both streams start as default AudioConfig instances rather than null.
        /// </summary>
        public DeviceAudioConfig()
        {
            AudioStream1 = new AudioConfig();
            AudioStream2 = new AudioConfig();
        }
        public DeviceAudioConfig(BinaryReader reader)
        {
            // Only 4 bytes must remain here; each nested AudioConfig constructor then reads its
            // own fields onward from the shared reader position.
            if (reader.BaseStream.Length - reader.BaseStream.Position < 4)
                throw new InvalidDataException(Resources.EndOfStreamFound);
            AudioStream1 = new AudioConfig(reader);
            AudioStream2 = new AudioConfig(reader);
        }
        public List<byte> GetBytes()
        {
            List<byte> data = new List<byte>();
            // Stream 1 goes first, matching the read order in the reader constructor.
            data.AddRange(AudioStream1.GetBytes());
            data.AddRange(AudioStream2.GetBytes());
            return data;
        }
        #region Equality Operators

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            DeviceAudioConfig device = (obj as DeviceAudioConfig);
            if (device == null)
                return false;
            if (AudioStream1 != device.AudioStream1)
                return false;
            return AudioStream2 == device.AudioStream2;
        }
        public bool Equals(DeviceAudioConfig obj)
        {
            if (obj == null)
                return false;
            if (AudioStream1 != obj.AudioStream1)
                return false;
            return AudioStream2 == obj.AudioStream2;
        }
        public static bool operator ==(DeviceAudioConfig firstObject, DeviceAudioConfig secondObject)
        {
            if (object.ReferenceEquals(firstObject, secondObject))
                return true;
            // Casting to object makes these null tests skip this overloaded operator, which would
            // otherwise call itself.
            if ((object)firstObject == null || (object)secondObject == null)
                return false;
            if (firstObject.AudioStream1 != secondObject.AudioStream1)
                return false;
            return firstObject.AudioStream2 == secondObject.AudioStream2;
        }
        public static bool operator !=(DeviceAudioConfig firstObject, DeviceAudioConfig secondObject)
        {
            return !(firstObject == secondObject);
        }
        public override int GetHashCode()
        {
            // XOR of the two stream hashes, so two streams with equal hashes give 0.
            return AudioStream1.GetHashCode() ^ AudioStream2.GetHashCode();
        }

        #endregion
    }
}
