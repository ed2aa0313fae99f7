/*
 * Holds four optional byte values, ReqRef1 to ReqRef4, and defines copying, hashing and ordering
 * over them. The setters are private, so the values are set only by the constructors and an
 * instance does not change after creation; Clone goes through the copy constructor. Ordering
 * compares the four values in sequence, and a missing value sorts before a present one.
 */
namespace NORRIRA.Refinement.Utility {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    [Serializable]
    public class GsmRrRandomReferenceItem : BusinessEntity<GsmRrRandomReferenceItem>, ICloneable<GsmRrRandomReferenceItem> {
        private byte? m_reqRef1;
        private byte? m_reqRef2;
        private byte? m_reqRef3;
        private byte? m_reqRef4;

        public GsmRrRandomReferenceItem Clone() {
            return new GsmRrRandomReferenceItem(this);
        }

        [SuppressMessage ("Microsoft.Design", "CA1025", Justification = "Parameter array is not feasible here. We want exactly these four...")]
        public GsmRrRandomReferenceItem(byte? refReq1, byte? refReq2, byte? refReq3, byte? refReq4) {
            ReqRef1 = refReq1;
            ReqRef2 = refReq2;
            ReqRef3 = refReq3;
            ReqRef4 = refReq4;
        }

        /// <summary>
        /// Throws ArgumentNullException for a null source; otherwise copies the four nullable
        /// bytes, which are value types, so the copy shares no state with the source.
        /// </summary>
        public GsmRrRandomReferenceItem(GsmRrRandomReferenceItem source) {
            if (source != null) {
                ReqRef1 = source.ReqRef1;
                ReqRef2 = source.ReqRef2;
                ReqRef3 = source.ReqRef3;
                ReqRef4 = source.ReqRef4;
            } else {
                throw new ArgumentNullException ("source");
            }
        }

        /// <summary>
        /// XORs the hash of each value; GetHashCode on a null nullable returns 0, so a missing
        /// value adds nothing to the result.
        /// </summary>
        public override int GetHashCode() {
            return (ReqRef1 == null ? ReqRef1.GetHashCode() : ReqRef1.Value.GetHashCode()) ^
                (ReqRef2 == null ? ReqRef2.GetHashCode() : ReqRef2.Value.GetHashCode()) ^
                (ReqRef3 == null ? ReqRef3.GetHashCode() : ReqRef3.Value.GetHashCode()) ^
                (ReqRef4 == null ? ReqRef4.GetHashCode() : ReqRef4.Value.GetHashCode());
        }

        /// <summary>
        /// The private setters let only the constructors assign the values.
        /// </summary>
        public byte? ReqRef1 {
            get { return m_reqRef1; }
            private set { m_reqRef1 = value; }
        }

        public byte? ReqRef2 {
            get { return m_reqRef2; }
            private set { m_reqRef2 = value; }
        }

        public byte? ReqRef3 {
            get { return m_reqRef3; }
            private set { m_reqRef3 = value; }
        }

        public byte? ReqRef4 {
            get { return m_reqRef4; }
            private set { m_reqRef4 = value; }
        }

        /// <summary>
        /// Compare this object with another.
        /// If the comparison is exact, the result is 0,
        /// if this object is smaller, the result is less than 0,
        /// otherwise, the result is greater than 0.
        /// </summary>
        /// <param name="other">The other object to compare with.</param>
        /// <returns>0 if this object and the other are equal, or less/greater than 0 depending on whether this object is less/greater than the other</returns>
        protected override int OnCompareTo(GsmRrRandomReferenceItem other) {
            // A null other sorts this instance after it.
            if (other == null) {
                return 1;
            }

            // A field decides only when all earlier fields are equal; a present value is greater
            // than a missing one, and two missing values count as equal and pass on to the next
            // field. For example, (1, null, ...) against (1, 5, ...) gives 0 at ReqRef1, then
            // ReqRef2 is missing here but present there, so the result is -1.
            int compare = 0;

            if (ReqRef1 != null) {
                if (other.ReqRef1 == null) {
                    return 1;
                }

                compare = ReqRef1.Value.CompareTo (other.ReqRef1.Value);
            } else if (other.ReqRef1 != null) {
                return -1;
            }

            if (compare != 0) {
                return compare;
            }

            if (ReqRef2 != null) {
                if (other.ReqRef2 == null) {
                    return 1;
                }

                compare = ReqRef2.Value.CompareTo (other.ReqRef2.Value);
            } else if (other.ReqRef2 != null) {
                return -1;
            }

            if (compare != 0) {
                return compare;
            }

            if (ReqRef3 != null) {
                if (other.ReqRef3 == null) {
                    return 1;
                }

                compare = ReqRef3.Value.CompareTo (other.ReqRef3.Value);
            } else if (other.ReqRef3 != null) {
                return -1;
            }

            if (compare != 0) {
                return compare;
            }

            if (ReqRef4 != null) {
                if (other.ReqRef4 == null) {
                    return 1;
                }

                compare = ReqRef4.Value.CompareTo (other.ReqRef4.Value);
            } else if (other.ReqRef4 != null) {
                return -1;
            }

            // Reaching this point means the first three fields tied, so this is the ReqRef4
            // result, or 0 when both values are missing.
            return compare;
        }
    }
}
