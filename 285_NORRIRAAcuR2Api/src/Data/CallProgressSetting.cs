using System;
using System.Collections.Generic;
using System.IO;

namespace NORRIRA.AcuR2Api.Data
{
    /// <summary>
    /// CallProgressSetting contains information about telephone ringing/busy/congestion tones
    /// </summary>
    public sealed class CallProgressSetting : IBytes
    {
        /// <summary>
        /// Minimum call progress on-time
        /// </summary>
        public int OnTimeMin { get; set; }
        /// <summary>
        /// Maximum call progress on-time
        /// </summary>
        public int OnTimeMax { get; set; }
        /// <summary>
        /// Minimum call progress off-time
        /// </summary>
        public int OffTimeMin { get; set; }
        /// <summary>
        /// Maximum call progress off-time
        /// </summary>
        public int OffTimeMax { get; set; }
        /// <summary>
        /// First tone frequency
        /// </summary>
        public int Tone1Freq { get; set; }
        /// <summary>
        /// Second tone frequency
        /// </summary>
        public int Tone2Freq { get; set; }

        /// <summary>
        /// Basic constructor
        /// </summary>
        public CallProgressSetting()
        {
            OnTimeMin = 0;
            OnTimeMax = 0;
            OffTimeMin = 0;
            OffTimeMax = 0;
            Tone1Freq = 0;
            Tone2Freq = 0;
        }
        /// <summary>
        /// Constructor from Binary Stream
        /// </summary>
        /// <param name="reader">Base Stream</param>
        /// <exception cref="System.IO.InvalidDataException"></exception>
        public CallProgressSetting(BinaryReader reader)
        {
            // All six fields are 16-bit, so 12 bytes must remain. Checking first means a short
            // stream throws before any field is read, rather than failing partway. Length and
            // Position need a seekable stream.
            if (reader.BaseStream.Length - reader.BaseStream.Position < 6 * sizeof(UInt16))
                throw new InvalidDataException(Resources.EndOfStreamFound);

            // The read order must match the write order in GetBytes. Values are read as unsigned,
            // so each field lands in 0 to 65535.
            OnTimeMin = reader.ReadUInt16();
            OnTimeMax = reader.ReadUInt16();
            OffTimeMin = reader.ReadUInt16();
            OffTimeMax = reader.ReadUInt16();
            Tone1Freq = reader.ReadUInt16();
            Tone2Freq = reader.ReadUInt16();
        }
        /// <summary>
        /// Coerces the object into a sequence of bytes
        /// </summary>
        /// <returns>Linear Sequence of Bytes</returns>
        public List<byte> GetBytes()
        {
            List<byte> data = new List<byte>();
            // Each field is cast to UInt16, so values outside 0 to 65535 wrap: 70000 is written as
            // 4464 and -1 as 65535. BitConverter uses the host byte order while BinaryReader reads
            // little-endian, so the two agree on little-endian hosts. The output is always 12
            // bytes.
            data.AddRange(BitConverter.GetBytes((UInt16)OnTimeMin));
            data.AddRange(BitConverter.GetBytes((UInt16)OnTimeMax));
            data.AddRange(BitConverter.GetBytes((UInt16)OffTimeMin));
            data.AddRange(BitConverter.GetBytes((UInt16)OffTimeMax));
            data.AddRange(BitConverter.GetBytes((UInt16)Tone1Freq));
            data.AddRange(BitConverter.GetBytes((UInt16)Tone2Freq));
            return data;
        }

        #region Equality Operators
        /// <summary>
        /// Equality Operator
        /// </summary>
        /// <param name="obj">object to compare to</param>
        /// <returns>true if equal</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // A non-null object of another type becomes null here and compares unequal.
            CallProgressSetting cps = (obj as CallProgressSetting);
            if (cps == null)
                return false;
            // The six fields compared here must stay the same in the typed Equals, operator == and
            // GetHashCode.
            if (OnTimeMin != cps.OnTimeMin)
                return false;
            if (OnTimeMax != cps.OnTimeMax)
                return false;
            if (OffTimeMin != cps.OffTimeMin)
                return false;
            if (OffTimeMax != cps.OffTimeMax)
                return false;
            if (Tone1Freq != cps.Tone1Freq)
                return false;
            if (Tone2Freq != cps.Tone2Freq)
                return false;
            return true;
        }
        /// <summary>
        /// Equality Operator
        /// </summary>
        /// <param name="obj">object to compare to</param>
        /// <returns>true if equal</returns>
        public bool Equals(CallProgressSetting obj)
        {
            if (obj == null)
                return false;
            if (OnTimeMin != obj.OnTimeMin)
                return false;
            if (OnTimeMax != obj.OnTimeMax)
                return false;
            if (OffTimeMin != obj.OffTimeMin)
                return false;
            if (OffTimeMax != obj.OffTimeMax)
                return false;
            if (Tone1Freq != obj.Tone1Freq)
                return false;
            if (Tone2Freq != obj.Tone2Freq)
                return false;
            return true;
        }
        /// <summary>
        /// Equality Operator
        /// </summary>
        /// <param name="firstObject">first object for comparison</param>
        /// <param name="secondObject">second object for comparison</param>
        /// <returns>true if equal</returns>
        public static bool operator ==(CallProgressSetting firstObject, CallProgressSetting secondObject)
        {
            // This also makes two nulls equal.
            if (Object.ReferenceEquals(firstObject, secondObject))
                return true;
            // Casting to object tests for null without calling this operator again.
            if (((object)firstObject == null) || ((object)secondObject == null))
                return false;
            if (firstObject.OnTimeMin != secondObject.OnTimeMin)
                return false;
            if (firstObject.OnTimeMax != secondObject.OnTimeMax)
                return false;
            if (firstObject.OffTimeMin != secondObject.OffTimeMin)
                return false;
            if (firstObject.OffTimeMax != secondObject.OffTimeMax)
                return false;
            if (firstObject.Tone1Freq != secondObject.Tone1Freq)
                return false;
            if (firstObject.Tone2Freq != secondObject.Tone2Freq)
                return false;
            return true;
        }
        /// <summary>
        /// Inequality Operator
        /// </summary>
        /// <param name="firstObject">first object for comparison</param>
        /// <param name="secondObject">second object for comparison</param>
        /// <returns>true if not equal</returns>
        public static bool operator !=(CallProgressSetting firstObject, CallProgressSetting secondObject)
        {
            return !(firstObject == secondObject);
        }
        /// <summary>
        /// Gets a hash code for this object
        /// </summary>
        /// <returns>Integer identifier</returns>
        public override int GetHashCode()
        {
            // Equal objects hash equally because the same six fields feed the XOR. Swapped values
            // collide: OnTimeMin 1 with OnTimeMax 2 hashes the same as 2 with 1.
            return OnTimeMin.GetHashCode() ^
                   OnTimeMax.GetHashCode() ^
                   OffTimeMin.GetHashCode() ^
                   OffTimeMax.GetHashCode() ^
                   Tone1Freq.GetHashCode() ^
                   Tone2Freq.GetHashCode();
        }
        #endregion
    }
}
