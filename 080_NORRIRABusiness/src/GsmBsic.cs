namespace NORRIRA.Business
{
    using System;
    using System.Diagnostics;
    using System.Globalization;

    /// <summary>
    ///     Represents the Base Station Identity Code (BSIC) as specified in
    /// ETSI EN 300 535 v8.2.0 and the 3GPP TS 05.05 V8.21.0 / TS 45.005 V8.2.0
    /// GSM/EDGE Radio Access Network specifications.
    /// </summary>
    /// <remarks>
    ///     A 6-bit BSIC field, broadcasted on the Synchronisation Channel (SCH),
    /// includes a 3-bit Network Color Code (NCC) and a 3-bit Base station Color
    /// Code (BCC). This class represents the Base Station Identity Code as a
    /// composite structure that composes of the network color code in most
    /// significant 3 bits and base station color code in least significant 3 bits.
    /// </remarks>
    [Serializable]
    [DebuggerDisplay("BSIC = {ToString()}")]
    public sealed class GsmBsic : BusinessEntity<GsmBsic>, NORRIRA.DataModel.ICloneable<GsmBsic>
    {
        private const byte MinGsmBsic = 0;
        private const byte MaxGsmBsic = 63;

        private readonly byte? m_bsic;

        private static readonly GsmBsic InvalidGsmBsicObject;

        public GsmBsic Clone()
        {
            return new GsmBsic(this);
        }

        public GsmBsic(byte ncc, byte bcc)
        {
            if (ncc < 8 && bcc < 8)
            {
                this.m_bsic = (byte)((ncc << 3) + bcc);
            }
        }

        public GsmBsic(byte bsic6Bit)
        {
            if (bsic6Bit < 64)
            {
                this.m_bsic = bsic6Bit;
            }
        }

        public override int GetHashCode()
        {
            return this.IsValid ? this.m_bsic.GetHashCode() : -1;
        }

        /// <summary>
        ///     Gets the 6-bit BSIC value.
        /// </summary>
        public Byte? Bsic6Bit
        {
            get
            {
                return this.m_bsic;
            }
        }

        /// <summary>
        ///     Gets the 3-bit Network Color Code (NCC).
        /// </summary>
        public Byte? Ncc
        {
            get
            {
                return this.m_bsic == null ? null : (Byte?)(this.m_bsic >> 3);
            }
        }

        /// <summary>
        ///     Gets the 3-bit Base station Color Code (BCC).
        /// </summary>
        public Byte? Bcc
        {
            get
            {
                return this.m_bsic == null ? null : (Byte?)(this.m_bsic & 0x7);
            }
        }

        public override string ToString()
        {
            if (!this.IsValid)
            {
                return string.Empty;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0}-{1}", Ncc, Bcc);
        }

        /// <summary>
        ///     Returns the (valid) BSIC value (arbitrarily) computed as the sum of 10 * NCC
        /// and BCC.
        /// </summary>
        /// <returns>
        ///     A value of type <see cref="Byte"/> if valid, otherwise null.
        /// </returns>
        public Byte? ToByte()
        {
            Int32? localValue = this.Ncc * 10;
            Int32? value = localValue + this.Bcc;

            return value == null ? null : (Byte?)value.Value;
        }

        public bool IsValid
        {
            get
            {
                return this.m_bsic != null;
            }
        }

        public static GsmBsic MinValue
        {
            get
            {
                return new GsmBsic(MinGsmBsic);
            }
        }

        public static GsmBsic MaxValue
        {
            get
            {
                return new GsmBsic(MaxGsmBsic);
            }
        }

        public static GsmBsic InvalidValue
        {
            get
            {
                return InvalidGsmBsicObject;
            }
        }

        protected override int OnCompareTo(GsmBsic other)
        {
            if (other == null)
            {
                // This instance sorts after a null reference.
                return 1;
            }

            Int32 comparisonResult;
            Byte? bsic = this.m_bsic;
            Byte? otherBsic = other.m_bsic;

            if (bsic == null)
            {
                if (otherBsic == null)
                {
                    // Both instances are logical nulls, they are equal.
                    comparisonResult = 0;
                }
                else
                {
                    /*
                     * This instance is a logical null, it sorts prior to any
                     * valid non-null integer.
                     */
                    comparisonResult = -1;
                }
            }
            else
            {
                if (otherBsic == null)
                {
                    /*
                     * Other instance is a logical null, this instance sorts
                     * after the logical null instance.
                     */
                    comparisonResult = 1;
                }
                else
                {
                    comparisonResult =
                        bsic.Value.CompareTo(otherBsic.Value);
                }
            }

            return comparisonResult;
        }

        private GsmBsic()
        {
        }

        private GsmBsic(GsmBsic source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            this.m_bsic = source.m_bsic;
        }

        static GsmBsic()
        {
            InvalidGsmBsicObject = new GsmBsic();
        }
    }
}
