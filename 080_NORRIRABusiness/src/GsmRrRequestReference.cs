/*
 * Holds the random access information byte and the three frame timing bytes T1', T2 and T3 of a
 * random access request. All four are set once through the constructors, because the setters are
 * private. FrameNumber rebuilds a single frame number from the three timing bytes, and that number
 * alone decides ordering. The hash uses only the timing bytes, and ToString prints every field
 * plus the derived frame number.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Reference to a GSM air interface L3 message request that contains a random access reference.
    /// </summary>
    [Serializable]
    public class GsmRrRequestReference : BusinessEntity<GsmRrRequestReference>, ICloneable<GsmRrRequestReference>
    {
        private byte randomAccessInformation;
        private byte t1Prim;
        private byte t2;
        private byte t3;

        #region ICloneable<GsmRrRequestReference> Members

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns>A clone (deep copy) of this instance.</returns>
        public GsmRrRequestReference Clone()
        {
            return new GsmRrRequestReference(this);
        }

        #endregion

        /// <summary>
        /// Takes the values as given with no range check, so any byte is accepted for each timing
        /// field.
        /// </summary>
        public GsmRrRequestReference(byte randomAccessInformation, byte onePrime, byte two, byte three)
        {
            RandomAccessInformation = randomAccessInformation;
            T1Prim = onePrime;
            T2 = two;
            T3 = three;
        }

        /// <summary>
        /// Copies field by field; the fields are bytes, so the new instance shares nothing with
        /// source.
        /// </summary>
        public GsmRrRequestReference(GsmRrRequestReference source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            RandomAccessInformation = source.RandomAccessInformation;
            T1Prim = source.T1Prim;
            T2 = source.T2;
            T3 = source.T3;
        }

        public byte RandomAccessInformation
        {
            get
            {
                return randomAccessInformation;
            }

            private set
            {
                randomAccessInformation = value;
            }
        }

        /// <summary>
        /// Gets the frame number.
        /// </summary>
        /// <value>The frame number.</value>
        public int FrameNumber
        {
            get
            {
                // T3 - T2 is computed as an int, so it can be negative, and C# % keeps the sign of
                // the dividend; adding 26 and taking % 26 again brings it into 0..25. Example:
                // T1'=1, T2=20, T3=3 gives -17 % 26 = -17, +26 = 9, 9*51 = 459, plus 3, plus
                // 1*26*51 = 1326, for 1788.
                return ((T3 - T2) % 26 + 26) % 26 * 51 + T3 + T1Prim * 26 * 51;
            }
        }

        /// <summary>
        /// Gets the t1'.
        /// </summary>
        /// <value>The t1'.</value>
        public byte T1Prim
        {
            get
            {
                return t1Prim;
            }

            private set
            {
                t1Prim = value;
            }
        }

        /// <summary>
        /// Gets the t2.
        /// </summary>
        /// <value>The t2.</value>
        public byte T2
        {
            get
            {
                return t2;
            }

            private set
            {
                t2 = value;
            }
        }

        /// <summary>
        /// Gets the t3.
        /// </summary>
        /// <value>The t3.</value>
        public byte T3
        {
            get
            {
                return t3;
            }

            private set
            {
                t3 = value;
            }
        }

        public override int GetHashCode()
        {
            // RandomAccessInformation is left out of the hash, in line with OnCompareTo, which
            // also ignores it.
            return T1Prim.GetHashCode() ^ T2.GetHashCode() ^ T3.GetHashCode();
        }

        public override string ToString()
        {
            return "[RandomAccessInformation: " + RandomAccessInformation + "; T1': " + T1Prim + "; T2: " + T2 + "; T3: " + T3 + "; FrameNumber: " + FrameNumber + "]";
        }

        protected override int OnCompareTo(GsmRrRequestReference other)
        {
            if (other == null)
                return 1;

            // Two references with equal frame numbers compare as 0 even if their random access
            // information differs.
            return FrameNumber.CompareTo(other.FrameNumber);
        }
    }
}
