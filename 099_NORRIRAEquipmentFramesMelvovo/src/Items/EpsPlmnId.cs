/*
 * Holds a PLMN identity as two whole numbers and moves it through a binary stream. Serialize
 * writes a major and a minor version byte and then both values as 32-bit integers. Deserialize
 * reads the same layout and gives zeros for both values when the stored version is below 1.0. The
 * protected constructor instead builds each value from a short list of decimal digits, where the
 * first entry is the units digit.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// A PLMN identity held as whole-number GALSAREN and MNC values. It is written as two version bytes
    /// followed by the two values.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [DisplayName("PLMN ID")]
    public class EpsPlmnId : SerializableItem
    {
        /// <summary>
        /// Version stamped as the first two bytes by Serialize; both constructors set it to 1.0, so
        /// every instance writes 1.0 whatever version it was read from.
        /// </summary>
        private Version currentVersion;

        private int galsaren;
        private int mnc;
        public EpsPlmnId(int galsaren, int mnc)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Galsaren = galsaren;
            Mnc = mnc;
        }

        [DisplayName("GALSAREN")]
        public int Galsaren
        {
            get => galsaren;
            internal set => galsaren = value;
        }

        [DisplayName("MNC")]
        public int Mnc
        {
            get => mnc;
            internal set => mnc = value;
        }

        internal static EpsPlmnId Deserialize(BinaryReader reader)
        {
            // The two version bytes must be read first; for a version below 1.0 nothing more is
            // consumed and the result is (0, 0).
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();
            var version = new Version(majorVersion, minorVersion);
            int galsaren = 0;
            int mnc = 0;

            if (version >= SerializeVersion.Version_1_0)
            {
                galsaren = reader.ReadInt32();
                mnc = reader.ReadInt32();
            }

            return new EpsPlmnId(galsaren, mnc);
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);
            writer.Write(Galsaren);
            writer.Write(Mnc);
        }

        internal override int SerializeSize()
        {
            // Two version bytes plus two 4-byte integers, 10 in all, which must stay in step with
            // what Serialize writes.
            return 2 + 4 + 4;
        }

        protected EpsPlmnId(ReadOnlyCollection<byte> epsGalsarenDigits, ReadOnlyCollection<byte> epsMncDigits)
        {
            currentVersion = SerializeVersion.Version_1_0;
            Galsaren = GalsarenMncListToInt(epsGalsarenDigits);
            Mnc = GalsarenMncListToInt(epsMncDigits);
        }

        /// <summary>
        /// Entry 0 is the units digit, entry 1 the tens and entry 2 the hundreds, so [1, 2, 3]
        /// gives 3*100 + 2*10 + 1 = 321. Lists that are empty or longer than three give 0, and any
        /// entry of 10 or more adds 0 in its place.
        /// </summary>
        private static int GalsarenMncListToInt(ReadOnlyCollection<byte> galsarenMncDigits)
        {
            int galsarenMncValue = 0;
            int listLength = galsarenMncDigits.Count;

            if (listLength >= 1 && listLength <= 3)
            {
                if (listLength == 3)
                {
                    // Plain assignment rather than += is fine here because this is the first term
                    // added.
                    galsarenMncValue = galsarenMncDigits[2] < 10 ? galsarenMncDigits[2] * 100 : 0;
                }

                if (listLength >= 2)
                {
                    galsarenMncValue += (galsarenMncDigits[1] < 10 ? galsarenMncDigits[1] * 10 : 0);
                }

                galsarenMncValue += (galsarenMncDigits[0] < 10 ? galsarenMncDigits[0] : 0);
            }

            return galsarenMncValue;
        }
    }
}
