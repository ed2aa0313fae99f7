using NORRIRA.Business;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Represents a wcdma neighbor.
    /// </summary>
    [System.Serializable]
    public class IntersystemWcdmaNeighbor : BusinessEntity<IntersystemWcdmaNeighbor>
    {
        /// <summary>
        /// The related wcdma channel number.
        /// </summary>
        private Uarfcn uarfcn;

        /// <summary>
        /// The related Ec/No.
        /// </summary>
        private EcNo ecNo;

        /// <summary>
        /// The wcdma scrambling code.
        /// </summary>
        private short scramblingCode;

        /// <summary>
        /// The Rscp.
        /// </summary>
        private ReceivedSignalCodePower rscp;

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code built from the channel, scrambling code, Ec/No and Rscp.</returns>
        public override int GetHashCode()
        {
            return this.Uarfcn.GetHashCode() ^ this.ScramblingCode.GetHashCode() ^ this.EcNo.GetHashCode() ^ this.Rscp.GetHashCode();
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <returns>A value that indicates the relative order of the objects being compared.</returns>
        /// <param name="other">An object to compare with this instance.</param>
        protected override int OnCompareTo(IntersystemWcdmaNeighbor other)
        {
            int result = this.Rscp.CompareTo(other.Rscp) * -1;
            if (result == 0)
            {
                result = this.Uarfcn.CompareTo(other.Uarfcn);
            }

            if (result == 0)
            {
                result = this.EcNo.CompareTo(other.EcNo);
            }

            if (result == 0)
            {
                short scramblingCode = this.ScramblingCode;
                result = scramblingCode.CompareTo(other.ScramblingCode);
            }

            return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntersystemWcdmaNeighbor"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        public IntersystemWcdmaNeighbor(IntersystemWcdmaNeighbor source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            this.Uarfcn = source.Uarfcn;
            this.EcNo = source.EcNo;
            this.ScramblingCode = source.ScramblingCode;
            this.Rscp = source.Rscp;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntersystemWcdmaNeighbor"/> class.
        /// </summary>
        /// <param name="uarfcn">The uarfcn.</param>
        /// <param name="scramblingCode">The scrambling code.</param>
        public IntersystemWcdmaNeighbor(Uarfcn uarfcn, short scramblingCode)
        {
            this.Uarfcn = uarfcn;
            this.ScramblingCode = scramblingCode;
            this.Rscp = ReceivedSignalCodePower.InvalidValue;
            this.EcNo = EcNo.InvalidValue;
        }

        /// <summary>
        /// Gets the Wcdma channel number.
        /// </summary>
        /// <value>The Wcdma channel number.</value>
        public Uarfcn Uarfcn
        {
            get
            {
                return this.uarfcn;
            }

            private set
            {
                this.uarfcn = value;
            }
        }

        /// <summary>
        /// Gets or sets the estimated ratio between Ec and No.
        /// </summary>
        /// <value>The estimated ratio between Ec and No.</value>
        public EcNo EcNo
        {
            get
            {
                return this.ecNo;
            }

            set
            {
                this.ecNo = value;
            }
        }

        /// <summary>
        /// Gets the scrambling code.
        /// </summary>
        /// <value>The scrambling code.</value>
        public short ScramblingCode
        {
            get
            {
                return this.scramblingCode;
            }

            private set
            {
                this.scramblingCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the received signal code power.
        /// </summary>
        /// <value>The received signal code power.</value>
        public ReceivedSignalCodePower Rscp
        {
            get
            {
                return this.rscp;
            }

            set
            {
                this.rscp = value;
            }
        }
    }
}
